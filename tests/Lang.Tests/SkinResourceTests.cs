using System.Drawing;
using VelleRia;
using Xunit;

public class SkinResourceTests
{
    [Fact]
    public void SkinImagesLoadAsBitmaps()
    {
        // Each resource class gives its images as Bitmap objects.
        Assert.IsType<Bitmap>(SkinResource.help1);
        Assert.IsType<Bitmap>(Skin2Resource.title2);
        Assert.IsType<Bitmap>(Skin3Resource.showAllDraw32);
    }
}
