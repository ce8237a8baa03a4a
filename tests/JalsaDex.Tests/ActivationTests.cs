/*
 * Drives the offline registration form's button handler with filled text boxes, then checks the
 * messages the program showed and that the form's key field stays empty when the input is refused.
 */
using System;
using Xunit;

namespace JalsaDex.Tests
{
    public class ActivationTests
    {
        /// <summary>
        /// Fills the four text boxes and calls the click handler inside Ui.Run, then returns the
        /// list Ui.Run collected together with the form's key field, read after the run has
        /// finished.
        /// </summary>
        static (System.Collections.Generic.List<string> seen, string key) Activate(string name, string mail, string company, string key)
        {
            offlineregister form = null;
            var seen = Ui.Run(() =>
            {
                form = new offlineregister();
                form.textBox1.Text = name;
                form.textBox2.Text = mail;
                form.textBox3.Text = company;
                form.textBox4.Text = key;
                Ui.Call(form, "button1_Click", form, EventArgs.Empty);
            });
            return (seen, form.key);
        }

        [Fact]
        public void EmptyFieldIsRefusedAndNothingIsStored()
        {
            var result = Activate("Asha", "", "Firm", "ABCDE");
            Assert.Equal(new[] { "Please enter Email-Id" }, result.seen);
            // An empty key field after a refusal shows that nothing was stored.
            Assert.Equal("", result.key);
        }

        [Fact]
        public void KeyThatIsNotAcceptedIsRefused()
        {
            var result = Activate("Asha", "asha@example.org", "Firm", "ABCDE-12345-FGHIJ-67890-KLMNO");
            Assert.Equal(new[] { "Invalid Key" }, result.seen);
            Assert.Equal("", result.key);
        }
    }
}
