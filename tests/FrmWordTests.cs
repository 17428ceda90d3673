/*
 * xUnit tests that show frmWord forms in-process and check that each takes its label's size, shows
 * the selected text at the selection's screen position, and passes activation back to its owner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using mineTia;
using Xunit;

public class FrmWordTests {
    /// <summary>
    /// Runs the message loop until the condition holds or ten seconds pass, so queued activation
    /// messages get handled; a timeout just returns and leaves the assert to fail.
    /// </summary>
    static void Pump(Func<bool> done) {
        var end = DateTime.Now.AddSeconds(10);
        while (!done() && DateTime.Now < end) Application.DoEvents();
    }

    [Fact]
    public void LoadSizesFormToLabel() {
        using (var popup = new frmWord()) {
            popup.labelWord.Text = "word";
            popup.labelWord.Size = new Size(90, 40);
            popup.Show();
            Assert.Equal(popup.labelWord.Size, popup.Size);
        }
    }

    [Fact]
    public void PopupShowsSelectedWordOverIt() {
        using (var owner = new Form()) {
            var textBox = new TextBox { Text = "hello big world", Width = 200 };
            owner.Controls.Add(textBox);
            owner.Show();
            using (var popup = new frmWord(textBox, 3, 6, Color.LightBlue)) {
                popup.Show();
                Assert.Equal("big", popup.labelWord.Text);
                Assert.Equal(Color.LightBlue, popup.labelWord.BackColor);
                // Character 6 of "hello big world" is the "b" of "big", converted from client to
                // screen coordinates.
                Assert.Equal(textBox.PointToScreen(textBox.GetPositionFromCharIndex(6)), popup.Location);
                Assert.Equal(popup.labelWord.Size, popup.Size);
                Assert.NotEqual(new Size(48, 18), popup.Size);
            }
        }
    }

    [Fact]
    public void ActivationGoesBackToOwnerIfAny() {
        using (var owner = new Form())
        using (var popup = new frmWord { Owner = owner })
        using (var alone = new frmWord()) {
            owner.Show();
            bool activated = false;
            popup.Activated += (s, e) => activated = true;
            popup.Show();
            popup.Activate();
            Pump(() => activated);
            // Waits for activation to move on to the owner after the popup's own Activated event
            // fired.
            Pump(() => Form.ActiveForm == owner);
            Assert.True(activated);
            Assert.Same(owner, Form.ActiveForm);
            // An ownerless popup is expected to keep activation.
            alone.Show();
            alone.Activate();
            Pump(() => Form.ActiveForm == alone);
            Assert.Same(alone, Form.ActiveForm);
        }
    }
}
