/*
 * Checks the two RichTextBoxEx event-argument types: each keeps the very key event it was built
 * from, the insert one starts with an empty RtfText, and the smart one starts with
 * PrecedingCharacterCount 0.
 */
using System.Windows.Forms;
using RichTextBoxEx;
using Xunit;

namespace tests
{
    public class EventDataTests
    {
        [Fact]
        public void EventDataStartsEmptyAndKeepsTheKeyThatRaisedIt()
        {
            var key = new KeyEventArgs(Keys.Control | Keys.V);
            var insert = new InsertRtfTextEventArgs(key);
            Assert.Equal("", insert.RtfText);
            Assert.Same(key, insert.KeyEventArgs);

            var press = new KeyPressEventArgs('(');
            var smart = new SmartRtfTextEventArgs(press) { RtfText = @"{\rtf1 ©}" };
            Assert.Equal((0, @"{\rtf1 ©}"), (smart.PrecedingCharacterCount, smart.RtfText));
            Assert.Same(press, smart.KeyPressEventArgs);
        }
    }
}
