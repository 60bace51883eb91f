// Stand-in for the profile editor host's assemblies, which can't be had here: only the members
// that CyborgMouse.Controller uses. GetInitializedView makes a plain view instead of loading a view plug-in.
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Saitek.Branding;
using Saitek.Interfaces;

namespace Saitek
{
    public abstract class ControllerBase
    {
        public abstract string GetName(string skinID);
        public virtual Bitmap GetImage1(string skinID) { return null; }
        public abstract Bitmap GetImage2(string skinID);
        public abstract Brand GetBranding(string skinID);
    }

    public class ViewInterface
    {
        public ViewInterface(Assembly assembly, string prefix)
        {
            IsValidResource = assembly.GetManifestResourceNames().Any(n => n.StartsWith(prefix + "."));
        }

        public bool IsValidResource { get; private set; }
    }
}

namespace Saitek.Interfaces
{
    public interface IProfileDevice
    {
        ReadOnlyCollection<IProfileView> Views();
        ReadOnlyCollection<IProfileView> Views(string skinId);
    }

    public interface IProfileView
    {
        Color BackColor { get; set; }
    }
}

namespace Saitek.Helpers
{
    public static class GeneralHelpers
    {
        public static Stream OpenAssemblyStream(string name, Assembly assembly)
        {
            return assembly.GetManifestResourceStream(name);
        }
    }

    public static class ViewHelpers
    {
        public static IProfileView GetInitializedView(string viewDll, string bitmapPrefix, string unused, string iconResource)
        {
            return new View { Name = Path.GetFileNameWithoutExtension(viewDll), Prefix = bitmapPrefix, Icon = iconResource };
        }

        private class View : IProfileView
        {
            public string Name, Prefix, Icon;
            public Color BackColor { get; set; }

            public override string ToString()
            {
                return Name + " prefix=" + Prefix + " icon=" + Icon + " back=" + BackColor;
            }
        }
    }
}

namespace Saitek.Branding
{
    public enum Brand
    {
        SaitekGaming
    }
}
