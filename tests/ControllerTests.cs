/*
 * Tests CyborgMouse.Controller against the stub host types. They check that a null or unknown skin
 * still yields two views, the first with a black background and a set bitmap prefix. They also
 * check that the name, brand and second image match fixed values.
 */
using System.Drawing;
using CyborgMouse;
using Saitek.Branding;
using Saitek.Interfaces;
using Xunit;

public class ControllerTests
{
    [Fact]
    public void ViewsFallBackToTheDefaultSkin()
    {
        IProfileDevice device = new Controller();
        foreach (string skin in new[] { null, "no-such-skin" })
        {
            var views = device.Views(skin);
            Assert.Equal(2, views.Count);
            Assert.Equal(Color.Black, views[0].BackColor);
            // The trailing space matches the separator that the stub view's ToString writes after
            // the prefix, so a longer prefix that starts with the same text fails this check.
            Assert.Contains("prefix=CyborgMouse.__2E6CEC68_F3B2_4870_8E35_6AB2D817AF9A ", views[0].ToString());
        }
    }

    [Fact]
    public void IdentityComesFromTheResources()
    {
        var controller = new Controller();
        Assert.Equal("Cyborg Mouse", controller.GetName(null));
        Assert.Equal(Brand.SaitekGaming, controller.GetBranding(null));
        Assert.Equal(new Size(32, 32), controller.GetImage2("any-skin").Size);
    }
}
