using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Speech.Synthesis;

namespace Speakify
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        SpeechSynthesizer synth = new SpeechSynthesizer();

        public MainWindow()
        {
            InitializeComponent();

            //set focus to the textbox in the first load
            this.textBox.Focus();
        }


        #region " INTERACTION: CUSTOM CONTROLS "
        private void close_Click(object sender, RoutedEventArgs e)
        {
            // Close the application
            Environment.Exit(0);
        }

        private void main_panel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Move the window around when the mouse is clicked and dragged
            this.DragMove();
        }


        // Close the application
        private void close_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Environment.Exit(0);
        }


        private void clearBtn_Click(object sender, RoutedEventArgs e)
        {
            // Clear the textbox
            textBox.Text = "";

            // Set focus in the textbox
            textBox.Focus();
        }


        private void pronBtn_Click(object sender, RoutedEventArgs e)
        {
           
            // The button caption doubles as the playback state: "Pronounce" means idle, and any
            // other caption means speech is running.
            if ((string)pronBtn.Content == "Pronounce")
            {
                //change the content of the button
                pronBtn.Content = "Stop";

                // Check if the text area is empty
                if (this.textBox.Text == "" || this.textBox.Text == " ")
                {
                    // Show error box message
                    MessageBox.Show("Enter some text first!");
                    // The caption was already switched to "Stop" above, so it has to be put back
                    // before returning, or the next click would take the stop branch.
                    this.toggleState();
                    textBox.Focus();
                    return;
                }
                else
                {
                    //add the handler of the event
                    synth.SpeakCompleted += new EventHandler<System.Speech.Synthesis.SpeakCompletedEventArgs>(synth_SpeakCompleted);

                    // Start speaking (asynchronous)
                    synth.SpeakAsync(this.textBox.Text);

                    // Focus the text box again
                    this.textBox.Focus();
                }
            }
            else
            {
                // Stop speaking
                synth.SpeakAsyncCancelAll();

                //set focus to the textbox
                textBox.Focus();
            }
        }

        // change button text
        private void toggleState()
        {
            // Must match the literal compared in pronBtn_Click.
            pronBtn.Content = "Pronounce";
        }

        // Hook onto this event in order to change back to the initial state
        void synth_SpeakCompleted(object sender, System.Speech.Synthesis.SpeakCompletedEventArgs e)
        {
            // This also runs after SpeakAsyncCancelAll, so stopping returns the button to its idle
            // caption as well.
            this.toggleState();
        }
        #endregion


        // When the ENTER key is pressed in the textbox
        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Enter acts like a click, so it starts speech when idle and stops it while
                // speaking.
                this.pronBtn_Click(sender, e);
                // Keeps the Return key from being processed any further by the textbox.
                e.Handled = true;
            }
        }

    }
}
