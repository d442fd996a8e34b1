using System;
using System.Drawing;

namespace CountdownMax
{
    // ApplicationSettings - holds all the application setting information.
    [Serializable]
    public class ApplicationSettings
    {
        /// <summary>
        /// CountdownMax FormWindow will be restored to this Location
        /// </summary>
        public Point Location;
        /// <summary>
        /// CountdownMax FormWindow will be restored to this Size
        /// </summary>
        public System.Drawing.Size WindowSize;

        /// <summary>
        /// CountdownMax FormWindow will be restored keeping it on top of other windows.
        /// </summary>
        public bool KeepOnTop;
        /// <summary>
        /// CountdownMax ScrollBar visibility
        /// </summary>
        public bool Scrollbars;
        /// <summary>
        /// CountdownMax FormWindow will be restored to this Opacity
        /// </summary>
        public double Opacity;
        /// <summary>
        /// CountdownMax FormWindow will be restored keeping it on locking its size.
        /// </summary>
        public bool LockWindowSize;

        /// <summary>
        /// Create and Initialize a new ApplicationSettings instance.
        /// </summary>
        public ApplicationSettings()
        {
            // Default Window Location
            this.Location = new Point(0, 0); // Position
            // Location stays at (0,0), the top left corner of the screen. The size is in pixels:
            // 192 wide by 215 high.
            this.WindowSize = new System.Drawing.Size(192, 215); //WindowSize
            this.KeepOnTop = false;
            // 1.0 is fully opaque, and Form.Opacity takes values from 0.0 to 1.0. Scrollbars is
            // not set here, so it starts false.
            this.Opacity = 1.0;
            this.LockWindowSize = false;
        }
    }
}
