/*
 * Tests check that closing the main window ends Application.Run and disposes the window, that
 * setting a tile's TileIndex is read back through tileIndex, and that TileDef keeps its bitmap and
 * averages its pixel colours.
 */
using System.Drawing;
using System.Windows.Forms;
using Capstone;
using Xunit;

public class Tests
{
    [Fact]
    public void ClosingTheWindowEndsTheRunAndDisposesIt()
    {
        var form = new capstoneProj();
        // Closing from Shown lets Run start its message loop before the window closes, so Run
        // returns.
        form.Shown += (sender, e) => form.Close();
        Application.Run(form);
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void TileIndexAndFieldAreOneValue()
    {
        var individual = new capstoneProj.Individual { Mosaic = new capstoneProj.Tile[1, 1] };
        individual.Mosaic[0, 0] = new capstoneProj.Tile { TileIndex = 7 };
        Assert.Equal(7, individual.Mosaic[0, 0].tileIndex);
    }

    [Fact]
    public void TileDefKeepsImageAndMeanColour()
    {
        var image = new Bitmap(2, 1);
        image.SetPixel(0, 0, Color.FromArgb(10, 20, 30));
        image.SetPixel(1, 0, Color.FromArgb(30, 40, 50));
        var tile = new capstoneProj.TileDef(image);
        Assert.Same(image, tile.TileImage);
        // Each channel is the mean of the two pixels: (10+30)/2=20, (20+40)/2=30, (30+50)/2=40.
        Assert.Equal(Color.FromArgb(20, 30, 40), tile.AverageColor);
    }
}
