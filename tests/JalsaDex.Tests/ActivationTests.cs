using System;
using Xunit;

namespace JalsaDex.Tests
{
    public class ActivationTests
    {
        [Fact]
        public void EmptyFieldIsRefusedAndNothingIsStored()
        {
            var form = new offlineregister();
            form.textBox1.Text = "Asha";
            form.textBox2.Text = "";
            form.textBox3.Text = "Firm";
            form.textBox4.Text = "ABCDE";
            var seen = Ui.Run(() => Ui.Call(form, "button1_Click", form, EventArgs.Empty));
            Assert.Equal(new[] { "Please enter Email-Id" }, seen);
            Assert.Equal("", form.key);
        }

        [Fact]
        public void KeyThatIsNotAcceptedIsRefused()
        {
            var form = new offlineregister();
            form.textBox1.Text = "Asha";
            form.textBox2.Text = "asha@example.org";
            form.textBox3.Text = "Firm";
            form.textBox4.Text = "ABCDE-12345-FGHIJ-67890-KLMNO";
            var seen = Ui.Run(() => Ui.Call(form, "button1_Click", form, EventArgs.Empty));
            Assert.Equal(new[] { "Invalid Key" }, seen);
            Assert.Equal("", form.key);
        }
    }
}
