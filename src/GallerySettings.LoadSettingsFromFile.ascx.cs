/*
 * Replaces one gallery module's configuration with a preset XML file picked from a list. It clears
 * the module's stored settings through GravityGalleryController, removes any earlier per-module
 * copy of the config file, and copies the chosen preset under a name prefixed with the module id.
 * It then sets the copy's DefaultLayout to the chosen layout and saves it. The GlStyle value in
 * the copy picks which GalleryGlobalFields set DataAcess writes for the module, and the page then
 * reloads at its own URL.
 */
using System;
using System.Web;
using System.IO;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Net.Mail;
using System.Xml;
using DotNetNuke.Entities.Users;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Common.Utilities;


namespace LanraVex.Modules.LanraVexGallery
{
    public partial class GallerySettings : DotNetNuke.Entities.Modules.PortalModuleBase
    {
        protected void btnLoadSettings_Click(object sender, EventArgs e)
        {
            /// <summary>
            /// This section checks for existing instance's of a gallery settings file , if the file is existing , it will be deleted.
            /// </summary>
            /// <remarks>The module and layout default settings are copied to the desired instance of the gallery </remarks>
            GravityGalleryController.DeleteSettings(this.ModuleId);
            // File.Copy below is called without an overwrite argument, so it would throw if the
            // target file were still there; deleting it first lets a preset be loaded again over
            // an earlier one.
            if (File.Exists(Server.MapPath(this.ControlPath + this.ModuleId + "gallery_configSettings.xml")))
                File.Delete(Server.MapPath(this.ControlPath + this.ModuleId + "gallery_configSettings.xml"));

            // The source is the drop-down value resolved under ControlPath, so it must be a file
            // name relative to the control's folder. The target name is the module id followed by
            // a fixed suffix, so module 412 gets "412gallery_configSettings.xml", and each module
            // instance keeps its own copy.
            File.Copy(Server.MapPath(this.ControlPath + ddlSettingsList.SelectedValue), Server.MapPath(this.ControlPath + this.ModuleId + "gallery_configSettings.xml"));

            XmlDocument doc = new XmlDocument();
            doc.Load(Server.MapPath(this.ControlPath + this.ModuleId + "gallery_configSettings.xml"));
            XmlNode xNode = doc.DocumentElement;
            // An empty gallery selection falls back to the "JCarousel" layout. Any other value is
            // written into the file unchanged.
            if (String.IsNullOrEmpty(ddlGallerySelect.SelectedValue.ToString()))
            {
                // This needs a DefaultLayout element under the root that already has a child node
                // holding text. Without one, SelectSingleNode or the child index yields nothing to
                // assign to, and the call throws before anything is saved.
                doc.DocumentElement.SelectSingleNode("DefaultLayout").ChildNodes[0].Value = "JCarousel";
            }
            else
                doc.DocumentElement.SelectSingleNode("DefaultLayout").ChildNodes[0].Value = ddlGallerySelect.SelectedValue.ToString();
            // GlStyle is read from the preset as it was copied. The code never changes this value;
            // it only uses it to choose the settings set below.
            string selectedGalleryName = xNode.SelectSingleNode("GlStyle").ChildNodes[0].Value.ToString();
            // Only this save writes the DefaultLayout change to disk. Before it, the edit exists
            // only in the in-memory document.
            doc.Save(Server.MapPath(this.ControlPath + this.ModuleId + "gallery_configSettings.xml"));

            // Matching is exact and case-sensitive on the style name. A name not listed here
            // writes no settings, and the settings cleared at the start of the handler stay
            // cleared.
            switch (selectedGalleryName)
            {
                case "Thumbnail Grid": //TN Grid
                    {
                        DataAcess.InsertUpdateGallerySettings(this.ModuleId, GalleryGlobalFields.ThumbnailGrid);
                        break;
                    }
                case "Slider": //Slider
                    {
                        DataAcess.InsertUpdateGallerySettings(this.ModuleId, GalleryGlobalFields.Slider);
                        break;
                    }
                case "Bounce": //Bounce
                    {
                        DataAcess.InsertUpdateGallerySettings(this.ModuleId, GalleryGlobalFields.Bounce);
                        break;
                    }
                case "Pile": // pile
                    {
                        DataAcess.InsertUpdateGallerySettings(this.ModuleId, GalleryGlobalFields.Pile);
                        break;
                    }
                case "Mosaic Flow": // Mosaic Flow
                    {
                        DataAcess.InsertUpdateGallerySettings(this.ModuleId, GalleryGlobalFields.MosaicFlow);
                        break;
                    }

                case "Cascade": // Cascade
                    {
                        DataAcess.InsertUpdateGallerySettings(this.ModuleId, GalleryGlobalFields.Cascade);
                        break;
                    }
                case "Cascade Curtain": // Cascade Curtain
                    {
                        DataAcess.InsertUpdateGallerySettings(this.ModuleId, GalleryGlobalFields.CascadeCurtain);
                        break;
                    }
                case "Flip": // Flip
                    {
                        DataAcess.InsertUpdateGallerySettings(this.ModuleId, GalleryGlobalFields.Flip);
                        break;
                    }
                case "Explode": // Explode
                    {
                        DataAcess.InsertUpdateGallerySettings(this.ModuleId, GalleryGlobalFields.Explode);
                        break;
                    }
                case "Cubic Rooms": // Cubic Rooms
                    {
                        DataAcess.InsertUpdateGallerySettings(this.ModuleId, GalleryGlobalFields.CubicRooms);
                        break;
                    }
                case "Snake Reveal": // Snake Reveal
                    {
                        DataAcess.InsertUpdateGallerySettings(this.ModuleId, GalleryGlobalFields.SnakeReveal);
                        break;
                    }
                case "Spiral Rooms": // Spiral Rooms
                    {
                        DataAcess.InsertUpdateGallerySettings(this.ModuleId, GalleryGlobalFields.SpiralRooms);
                        break;
                    }
                case "Motion Gallery": // Motion Gallery
                    {
                        DataAcess.InsertUpdateGallerySettings(this.ModuleId, GalleryGlobalFields.MotionGallery);
                        break;
                    }
                case "Photo Roof":
                    {
                        DataAcess.InsertUpdateGallerySettings(this.ModuleId, GalleryGlobalFields.PhotoRoof);
                        break;
                    }
                case "Photo Bulb":
                    {
                        DataAcess.InsertUpdateGallerySettings(this.ModuleId, GalleryGlobalFields.PhotoBulb);
                        break;
                    }
                case "Fly Wheel":
                    {
                        DataAcess.InsertUpdateGallerySettings(this.ModuleId, GalleryGlobalFields.FlyWheel);
                        break;
                    }
                case "Cube":
                    {
                        DataAcess.InsertUpdateGallerySettings(this.ModuleId, GalleryGlobalFields.Cube);
                        break;
                    }
                case "Spooling Polaroid":
                    {
                        DataAcess.InsertUpdateGallerySettings(this.ModuleId, GalleryGlobalFields.SpoolingPolaroid);
                        break;
                    }
            }
            // Redirecting to the raw URL makes the browser request the page afresh instead of
            // staying on the postback. The page then loads from the newly written file and
            // settings.
            UrlHelpers.Redirect(Response, Request.RawUrl);

        }
    }
}
