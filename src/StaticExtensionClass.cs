/*
 * Draws separator lines on WinForms panels by attaching static Paint handlers. Each Draw method
 * subscribes one handler to the given panel, and every later repaint draws lines at fixed pixel
 * positions: vertical dividers from y=15 to y=60 and horizontal rules at y=5 and y=70 spanning x=0
 * to 1350. Errors while subscribing or drawing are swallowed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ConvertToUnicode
{ 
    static class StaticExtensionClass
    {

        /// <summary>
        /// Calling this twice on one panel subscribes the handler twice, so each paint draws the
        /// lines twice; a null panel throws inside the try and is swallowed, so nothing happens.
        /// </summary>
        public static void DrawBorderOnFocused(Panel control)
        {
            try
            {
                if (control == null)
                    throw new ArgumentNullException("control");

               control.Paint += new PaintEventHandler(OnControlPaint);
            }
            catch
            {
            }
        }


        public static void OnControlPaint(Object sender, PaintEventArgs e)
        {
            // Any drawing failure is silently ignored.
            try
            {
                Graphics g = e.Graphics;
                SolidBrush brush = new SolidBrush(Color.Teal);
                // Brush and pen are created on every paint and disposed after drawing.
                Pen flatBorderColor = new Pen(brush, 2);
              

                // Coordinates are absolute panel pixels, so the dividers stay in place when the
                // panel is resized.
                g.DrawLine(flatBorderColor , 140, 15,140, 60);
            
                g.DrawLine(flatBorderColor, 280 , 15,280, 60 );

                g.DrawLine(flatBorderColor, 424, 15, 424, 60 );

                g.DrawLine(flatBorderColor, 575 , 15 ,575 , 60);

                g.DrawLine(flatBorderColor, 723 , 15,723 , 60 );


                g.DrawLine(flatBorderColor, 837, 15, 837, 60);

                g.DrawLine(flatBorderColor, 0, 5, 1350, 5);

                g.DrawLine(flatBorderColor, 0,70, 1350, 70);

                flatBorderColor.Dispose();
                brush.Dispose();
            }
            catch
            {

            }
        }


        public static void DrawBorderOnFocusedAbout(Panel control)
        {
            try
            {
                if (control == null)
                    throw new ArgumentNullException("control");

                control.Paint += new PaintEventHandler(OnControlPaintAbout);
            }
            catch
            {
            }
        }


        public static void OnControlPaintAbout(Object sender, PaintEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                SolidBrush brush = new SolidBrush(Color.DimGray);
                // One-pixel gray pen, thinner than the two-pixel teal pen used by OnControlPaint.
                Pen flatBorderColor = new Pen(brush, 1);


                g.DrawLine(flatBorderColor, 105, 15, 105, 60);

                g.DrawLine(flatBorderColor, 230 , 15, 230, 60);

                g.DrawLine(flatBorderColor, 0, 5, 1350, 5);

                g.DrawLine(flatBorderColor, 0, 70, 1350, 70);

                flatBorderColor.Dispose();
                brush.Dispose();
            }
            catch
            {

            }
        }

    }

   
}
