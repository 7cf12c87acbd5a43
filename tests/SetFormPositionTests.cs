/*
 * Checks that constructing setFormPosition with a window's title moves that shown form to the
 * given point, and that an unmatched title leaves it in place; Pump runs after each step so
 * Location reflects the window's real position.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace IXVOFEN.Tests
{
    [Collection("Windows Forms")]
    public class SetFormPositionTests
    {
        /// <summary>Lets the form take in what the X server did with its window.</summary>
        private static void Pump()
        {
            // Twenty passes of 25 ms give about half a second for the move to arrive before
            // Location is read.
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(25);
            }
        }

        [Fact]
        public void PutsAWindowAtItsPlace()
        {
            using (Form form = new Form { Text = "IXVOFEN Platzierung", StartPosition = FormStartPosition.Manual, Location = new Point(10, 10) })
            {
                form.Show();
                Pump();

                new setFormPosition(null, "IXVOFEN Platzierung", 120, 80);
                Pump();
                Assert.Equal(new Point(120, 80), form.Location);

                // A title that matches no window changes nothing.
                new setFormPosition(null, "kein solches Fenster", 300, 300);
                Pump();
                Assert.Equal(new Point(120, 80), form.Location);
            }
        }
    }
}
