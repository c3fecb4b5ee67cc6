/*
 * Renders JPEG copies of a gallery's media for each display type and records each file in
 * ThumbsData. Every public method picks a folder kind, a box size and the crop flags from the
 * string-valued SSSettings, then hands them to Create. Create reads the gallery's images and
 * videos through DataAcess and calls Build for each, and CreateNested does the same for the first
 * item of each nested gallery. Build resolves the source file, asks ImageFitting.Fit for the
 * output size and rectangles, draws and saves the file, then inserts its record. Flag and Number
 * read the settings strings, so a missing or unparsable value counts as false or 0.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using DotNetNuke.Entities.Portals;
using LanraVex.Modules.LanraVexGallery.FileManager;

namespace LanraVex.Modules.LanraVexGallery
{
    /// <summary>
    /// Builds the image files that a display type shows, for the media of the gallery that the
    /// settings select, under HomeDirectory + "LanraVex/Gallery/ImageGalleries/{moduleId}/{kind}/{width}x{height}/".
    /// A proportional resize fits the image inside the box; a crop fills the box and cuts the
    /// overflow from the middle (from the top with smart vertical crop). A side of 0 follows the
    /// other side; both 0 keep the image's own size.
    /// </summary>
    public static class ThumbnailsManager
    {
        public static void CreateLightBoxThumbnails(PortalSettings portal, int moduleId, SSSettings settings, int userId, bool createNewImageFiles)
        {
            // Cropping follows TGSmartResize and the top-anchored crop follows SmartCrop; with
            // createNewImageFiles false, files already built are kept.
            Create(portal, moduleId, settings, "lightbox", settings.TGImageWidth, settings.TGImageHeight, Flag(settings.TGSmartResize), Flag(settings.SmartCrop), createNewImageFiles);
            CreateNested(portal, moduleId, settings, "lightbox", createNewImageFiles);
        }

        public static void CreatePortfolioThumbnails(PortalSettings portal, int moduleId, SSSettings settings, int userId)
        {
            // Same sizes and flags as the lightbox, but existing files are always rebuilt.
            Create(portal, moduleId, settings, "portfolio", settings.TGImageWidth, settings.TGImageHeight, Flag(settings.TGSmartResize), Flag(settings.SmartCrop), true);
            CreateNested(portal, moduleId, settings, "portfolio", true);
        }

        public static void CreateAdvancedSlideShowThumbnails(PortalSettings portal, int moduleId, SSSettings settings, int userId)
        {
            Create(portal, moduleId, settings, "advancedslideshow", settings.TGImageWidth, settings.TGImageHeight, Flag(settings.TGSmartResize), Flag(settings.SmartCrop), true);
            CreateNested(portal, moduleId, settings, "advancedslideshow", true);
        }

        public static void CreateSlideShowThumbnails(PortalSettings portal, int moduleId, SSSettings settings, int userId)
        {
            // Crops when SmartCrop is "true", always centred, because smart crop is passed as
            // false.
            Create(portal, moduleId, settings, "slideshow", settings.SSImageWidth, settings.SSImageHeight, Flag(settings.SmartCrop), false, true);
        }

        public static void CreateSlideShowWithThumbnails(PortalSettings portal, int moduleId, SSSettings settings, int userId)
        {
            CreateMainAndThumbnails(portal, moduleId, settings, "slideshowthumbnails");
        }

        public static void CreateSlideShow2Thumbnails(PortalSettings portal, int moduleId, SSSettings settings, int userId)
        {
            CreateMainAndThumbnails(portal, moduleId, settings, "slideshowthumbnails2");
        }

        public static void CreateSlideShow3Thumbnails(PortalSettings portal, int moduleId, SSSettings settings, int userId)
        {
            Create(portal, moduleId, settings, "slideshowthumbnails3", settings.SSImageWidth, settings.SSImageHeight, Flag(settings.SmartCrop), false, true);
        }

        public static void CreateCarouselThumbnails(PortalSettings portal, int moduleId, SSSettings settings, int userId)
        {
            // Proportional only: the whole image fits inside the box.
            Create(portal, moduleId, settings, "carousel", settings.SSImageWidth, settings.SSImageHeight, false, false, true);
        }

        public static void CreateImageSliderThumbnails(PortalSettings portal, int moduleId, SSSettings settings, int userId)
        {
            Create(portal, moduleId, settings, "imageslider", settings.SSImageWidth, settings.SSImageHeight, false, false, true);
        }

        public static void CreateVideoGalleryThumbnails(PortalSettings portal, int moduleId, SSSettings settings, int userId)
        {
            // Always cropped from the middle to fill the thumbnail box.
            Create(portal, moduleId, settings, "videogallery", settings.SSThumbImageWidth, settings.SSThumbImageHeight, true, false, true);
        }

        public static void CreateAudioGallery2Thumbnails(PortalSettings portal, int moduleId, SSSettings settings, int userId)
        {
            Create(portal, moduleId, settings, "audiogallery2", settings.TGImageWidth, settings.TGImageHeight, true, false, true);
        }

        /// <summary>The main images at the main panel's size (in responsive mode the stored
        /// responsive image size), and the thumbnails cropped to the small box.</summary>
        public static void CreateChameleonThumbnails(PortalSettings portal, int moduleId, bool responsive, int smallBoxWidth, int smallBoxHeight, SSSettings settings, int userId)
        {
            // Responsive mode takes the stored responsive image size instead of the main panel's;
            // ImageStretch "true" crops to fill the box.
            Create(portal, moduleId, settings, "chameleon", responsive ? settings.ChameleonResponsiveImageWidth : settings.SSImageWidth,
                responsive ? settings.ChameleonResponsiveImageHeight : settings.SSImageHeight, Flag(settings.ImageStretch), false, true);
            // The small box is turned into strings because Create parses its sizes; its files
            // share a folder with the main images only when both sizes are equal, and then this
            // pass overwrites them.
            Create(portal, moduleId, settings, "chameleon", smallBoxWidth.ToString(), smallBoxHeight.ToString(), true, Flag(settings.SmartCrop), true);
        }

        /// <summary>Removes the module's built images, all but those of user galleries.</summary>
        public static void DeletePreviousThumbnails(string homeDirectoryMapPath, int moduleId, string galleryId, PortalSettings portal, int userId)
        {
            // Every kind folder under the module root is deleted with its contents except "user",
            // so user gallery images survive.
            var root = new DirectoryInfo(Path.Combine(homeDirectoryMapPath, "LanraVex/Gallery/ImageGalleries/" + moduleId));
            if (root.Exists)
            {
                foreach (var folder in root.GetDirectories().Where(d => d.Name != "user"))
                {
                    folder.Delete(true);
                }
            }
        }

        private static void CreateMainAndThumbnails(PortalSettings portal, int moduleId, SSSettings settings, string kind)
        {
            Create(portal, moduleId, settings, kind, settings.SSImageWidth, settings.SSImageHeight, false, false, true);
            // Main images are fitted proportionally; the thumbnails are cropped unless
            // SSTNProportionally is "true".
            Create(portal, moduleId, settings, kind, settings.SSThumbImageWidth, settings.SSThumbImageHeight, !Flag(settings.SSTNProportionally), false, true);
        }

        /// <summary>The first image of each nested gallery, at the nested thumbnail size.</summary>
        private static void CreateNested(PortalSettings portal, int moduleId, SSSettings settings, string kind, bool replace)
        {
            // Nothing is built unless nested galleries are shown and a gallery is chosen; an
            // unparsable GalleryID reads as 0.
            if (!Flag(settings.DisplayNestedGalleries) || Number(settings.GalleryID) <= 0)
            {
                return;
            }
            foreach (DataRow gallery in DataAcess.GetCatGalleries(Number(settings.GalleryID)).Tables[0].Rows)
            {
                // Takes the first item in gallery order; a nested gallery with no image or video
                // is skipped.
                DataRow first = DataAcess.GetImagesAndFLVFromGallery(Convert.ToInt32(gallery["CategoryId"])).Tables[0].Rows.Cast<DataRow>().FirstOrDefault();
                if (first != null)
                {
                    // Uses the nested-gallery box and crops unless NGGalResizeProportionally is
                    // "true"; the files land in the same kind folder as the main images.
                    Build(portal, moduleId, settings, kind, first, Number(settings.NGThumbWidth), Number(settings.NGThumbHeight), !Flag(settings.NGGalResizeProportionally), false, replace);
                }
            }
        }

        private static void Create(PortalSettings portal, int moduleId, SSSettings settings, string kind, string width, string height, bool crop, bool smartCrop, bool replace)
        {
            // An unset or non-positive GalleryID builds nothing.
            if (Number(settings.GalleryID) <= 0)
            {
                return;
            }
            foreach (DataRow media in DataAcess.GetImagesAndFLVFromGallery(Number(settings.GalleryID)).Tables[0].Rows)
            {
                Build(portal, moduleId, settings, kind, media, Number(width), Number(height), crop, smartCrop, replace);
            }
        }

        private static void Build(PortalSettings portal, int moduleId, SSSettings settings, string kind, DataRow media, int width, int height, bool crop, bool smartCrop, bool replace)
        {
            // An image is drawn from its own file, a video from its ThumbnailFileName.
            string image = media["MediaType"].ToString() == "image" ? media["FileName"].ToString() : media["ThumbnailFileName"].ToString();
            string source = Path.Combine(portal.HomeDirectoryMapPath, media["FolderPath"].ToString(), image);
            // Media without a file name, or whose file is missing, is skipped without error.
            if (image.Length == 0 || !File.Exists(source))
            {
                return;
            }
            string folder = Path.Combine(portal.HomeDirectoryMapPath, "LanraVex/Gallery/ImageGalleries/" + moduleId + "/" + kind + "/" + width + "x" + height);
            // Example: module 12, kind "slideshow", box 640x480 and media 57 give
            // ".../ImageGalleries/12/slideshow/640x480/57.jpg"; a side of 0 shows as such, as in
            // "0x480".
            string target = Path.Combine(folder, media["MediaId"] + ".jpg");
            // When replace is false an existing file is kept and no new ThumbsData row is added.
            if (!replace && File.Exists(target))
            {
                return;
            }
            Directory.CreateDirectory(folder);
            using (var original = Image.FromFile(source))
            {
                Rectangle from, to;
                // Fit gives the output size, which part of the original is drawn, and where it
                // goes in the new image.
                Size size = ImageFitting.Fit(original.Size, width, height, crop, smartCrop, out from, out to);
                using (var thumbnail = new Bitmap(size.Width, size.Height))
                using (var graphics = Graphics.FromImage(thumbnail))
                {
                    graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    graphics.DrawImage(original, to, from, GraphicsUnit.Pixel);
                    // The JPEG encoder is picked from the installed GDI+ encoders by its format
                    // GUID.
                    var jpeg = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
                    var quality = new EncoderParameters(1);
                    int jpegQuality = Number(settings.JpegQuality);
                    // Quality comes from JpegQuality when it is 1 to 100; "0", "150" or a
                    // non-number give 85.
                    quality.Param[0] = new EncoderParameter(Encoder.Quality, (long)(jpegQuality > 0 && jpegQuality <= 100 ? jpegQuality : 85));
                    thumbnail.Save(target, jpeg, quality);
                }
            }
            // The record stores the requested box, not the size built, so a side of 0 is stored as
            // 0.
            DataAcess.Execute("INSERT INTO ThumbsData (ModuleId, MediaId, FilePath, Width, Height) VALUES (@p0, @p1, @p2, @p3, @p4)",
                moduleId, media["MediaId"], target, width, height);
        }

        private static bool Flag(string value)
        {
            // Only "true" in any letter case counts; null and every other value are false.
            return string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
        }

        private static int Number(string value)
        {
            int number;
            // Null, empty or non-numeric values give 0, which callers read as no gallery or as a
            // side that follows the other one.
            return int.TryParse(value, out number) ? number : 0;
        }
    }
}

namespace LanraVex.Modules.LanraVexGallery.FileManager
{
    /// <summary>
    /// Pure size arithmetic for Build, in pixels, with no file access or drawing.
    /// </summary>
    internal static class ImageFitting
    {
        /// <summary>The size of the built image, the part of the original it shows and where it goes.</summary>
        internal static Size Fit(Size original, int width, int height, bool crop, bool smartCrop, out Rectangle from, out Rectangle to)
        {
            from = new Rectangle(Point.Empty, original);
            if (width <= 0 && height <= 0)
            {
                    // Both sides 0: the whole image is copied at its own size.
                    to = from;
                    return original;
            }
            if (width <= 0 || height <= 0)
            {
                    // With only one side given, cropping is dropped and the missing side becomes
                    // int.MaxValue, so the smaller scale always comes from the given side: 400x300
                    // with height 150 gives scale 0.5 and 200x150.
                    crop = false;
                    width = width > 0 ? width : int.MaxValue;
                    height = height > 0 ? height : int.MaxValue;
            }
            // The scale each axis needs to reach the box.
            double scaleX = (double)width / original.Width, scaleY = (double)height / original.Height;
            if (!crop)
            {
                    // Fit inside: the smaller scale keeps the whole image; 400x300 into 200x200
                    // gives min(0.5, 0.667) = 0.5 and 200x150.
                    double scale = Math.Min(scaleX, scaleY);
                    // Math.Max(1, …) keeps a side from rounding to 0, which Bitmap would reject:
                    // 1000x10 into 100x100 gives 100x1.
                    var size = new Size(Math.Max(1, (int)Math.Round(original.Width * scale)), Math.Max(1, (int)Math.Round(original.Height * scale)));
                    to = new Rectangle(Point.Empty, size);
                    return size;
            }
            // Fill: the larger scale covers the whole box and the overflow is cut away.
            double fill = Math.Max(scaleX, scaleY);
            // The source area that maps onto the box: 400x300 into 100x100 gives fill 1/3 and a
            // 300x300 cut.
            int cutWidth = (int)Math.Round(width / fill), cutHeight = (int)Math.Round(height / fill);
            // Smart crop keeps the top edge; otherwise the cut is centred vertically, here (300 -
            // 300) / 2 = 0.
            int top = smartCrop ? 0 : (original.Height - cutHeight) / 2;
            // Horizontally the cut is always centred: (400 - 300) / 2 = 50, so the source
            // rectangle is 300x300 at 50,0.
            from = new Rectangle((original.Width - cutWidth) / 2, top, cutWidth, cutHeight);
            to = new Rectangle(0, 0, width, height);
            return new Size(width, height);
        }
    }
}
