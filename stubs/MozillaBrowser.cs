// Stand-in for the Mozilla ActiveX Control (the Gecko engine), which can't be had on this machine.
// It renders no page: it keeps the addresses that it was sent to, goes back and forward through
// them, and paints the current one.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MozillaControl
{
    public class MozillaBrowser : Control
    {
        private readonly List<string> history = new List<string>();
        private int current = -1;

        public string LocationURL
        {
            get { return current < 0 ? string.Empty : history[current]; }
        }

        public void Navigate(string url)
        {
            history.RemoveRange(current + 1, history.Count - current - 1);
            history.Add(url);
            current++;
            Invalidate();
        }

        public void GoBack()
        {
            if (current > 0) current--;
            Invalidate();
        }

        public void GoForward()
        {
            if (current < history.Count - 1) current++;
            Invalidate();
        }

        // Nothing is ever loading here, so there is nothing to stop.
        public void Stop()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawString(LocationURL, Font, Brushes.Black, 4, 4);
        }
    }
}
