using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.Versioning;
using System.Security.Principal;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;

namespace Capstone
{
    /// <summary>
    /// Windows Forms window that holds the mosaic data types as nested classes, so code outside
    /// refers to them as capstoneProj.Individual, capstoneProj.TileDef and capstoneProj.Tile.
    /// </summary>
    public class capstoneProj : Form
    {
        //Initialise the Individual class with the required data structure
        public class Individual
        {
            public Tile[,] Mosaic
            {
                get; set;
            }
            public double fitnessScore { get; set; }
        }

        //Initialise the images for the tiles before making them into a mosaic
        public class TileDef
        {
            public Bitmap TileImage { get; }
            public Color AverageColor { get; }

            //Keep the tile image and the mean colour of its pixels
            public TileDef(Bitmap tileImage)
            {
                TileImage = tileImage;
                long red = 0, green = 0, blue = 0;
                for (int x = 0; x < tileImage.Width; x++)
                {
                    for (int y = 0; y < tileImage.Height; y++)
                    {
                        Color pixel = tileImage.GetPixel(x, y);
                        red += pixel.R;
                        green += pixel.G;
                        blue += pixel.B;
                    }
                }
                long count = tileImage.Width * tileImage.Height;
                AverageColor = Color.FromArgb((int)(red / count), (int)(green / count), (int)(blue / count));
            }
        }

        //Initialise the Tile class necessary for defining a tile position
        public class Tile
        {
            /// <summary>
            /// Public field that backs TileIndex; setting either one changes the same value.
            /// </summary>
            public int tileIndex;
            public int TileIndex
            {
                get { return tileIndex; }
                set { tileIndex = value; }
            }
        }

        //Dispose of function to terminate the form once window is closed by user
        protected override void Dispose(bool disposing)
        {
            // Passes disposal to the base form so its window handle and child controls are
            // released.
            base.Dispose(disposing);
        }
    }
}
