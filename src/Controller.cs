/*
 * Supplies the Cyborg Mouse device's display data: a fixed name, brand and picture, and a list of
 * profile views. Views builds an embedded-resource prefix from a skin ID, then loads a bitmap view
 * under that prefix and a grid view. All instances share one static view list, so each Views call
 * empties and refills it, and collections returned earlier change with it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.Reflection;
using System.IO;

using Saitek;
using Saitek.Interfaces;
using Saitek.Helpers;
using Saitek.Branding;

namespace CyborgMouse
{
    public class Controller : ControllerBase, IProfileDevice
    {
        public Controller()
        {
        }

        /// <summary>
        /// Static, so it is shared by every Controller, and readOnlyViews wraps this same list.
        /// </summary>
        private static List<IProfileView> lViews = new List<IProfileView>();
        private ReadOnlyCollection<IProfileView> readOnlyViews = new ReadOnlyCollection<IProfileView>(lViews);

        /// <summary>
        /// The default skin's identifier, used in resource names after a "CyborgMouse._" prefix.
        /// </summary>
        private const string defaultSkinID = "_2E6CEC68_F3B2_4870_8E35_6AB2D817AF9A";

        private const string Namespace = "CyborgMouse";

        [CLSCompliant(false)]
        public ReadOnlyCollection<IProfileView> Views()
        {
            return Views(defaultSkinID);
        }

        [CLSCompliant(false)]
        public ReadOnlyCollection<IProfileView> Views(string skinId)
        {
            string prefixBitmap;

            if (string.IsNullOrEmpty(skinId))
            {
                prefixBitmap = Namespace + "." + "_" + defaultSkinID;
            }
            else
            {
                // Dashes become underscores to match resource names, so skin "a-b" gives the
                // prefix "CyborgMouse._a_b".
                prefixBitmap = Namespace + "." + "_" + skinId.Replace('-', '_');
            }

            ViewInterface vi = new ViewInterface(Assembly.GetExecutingAssembly(), prefixBitmap);

            // A skin with no resources in this assembly falls back to the default skin.
            if (vi.IsValidResource == false)
            {
                prefixBitmap = Namespace + "." + "_" + defaultSkinID;
            }

            lViews.Clear();
            IProfileView pv;

            pv = ViewHelpers.GetInitializedView(
                "BmpView.dll",
                prefixBitmap,
                null,
                prefixBitmap + ".cyborg_mouse.ico");

            // A view that fails to load is skipped, so the list holds zero, one or two views.
            if (pv != null)
            {
                pv.BackColor = System.Drawing.Color.Black;
                lViews.Add(pv);
            }

            pv = ViewHelpers.GetInitializedView(
                "GridPlusView.dll", null, null, null);
            if (pv != null)
            {
                lViews.Add(pv);
            }

            return readOnlyViews;
        }

        public override string GetName(string skinID)
        {
            return "Cyborg Mouse";
        }

        public override System.Drawing.Bitmap GetImage1(string skinID)
        {
            Bitmap bmpDownImage = base.GetImage1(skinID);

            // The picture comes from the default skin whatever skinID is; the base image stays
            // only when this resource stream is missing.
            string npath = Namespace + "." + "_" + defaultSkinID;
            const string Ext = ".cyb_mouse.png";
            Stream stream = GeneralHelpers.OpenAssemblyStream(npath + Ext, Assembly.GetExecutingAssembly());
            if (stream != null)
            {
                bmpDownImage = new Bitmap(stream);
            }

            return bmpDownImage;
        }

        public override System.Drawing.Bitmap GetImage2(string skinID)
        {
            // Gives the same picture as GetImage1.
            return GetImage1(skinID);
        }

        public override Brand GetBranding(string skinID)
        {
            return Brand.SaitekGaming;
        }
    }
}
