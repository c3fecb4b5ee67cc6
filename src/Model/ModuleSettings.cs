/*
 * Plain settings holders and constants for the gallery module: property bags for template info,
 * roles, social media boxes and Portfolio Pro display, enums that give stored integers a meaning,
 * and string keys that pick a viewer or a settings panel. None of these types does more than hold
 * values, so a member that is never set keeps its language default: false, 0, null, or an enum's
 * zero member. The viewer keys and the gallery styles are linked by text. Each GalleryGlobalFields
 * value starts with GeneralPath.Controls.Viewer and a colon, so a lower-cased search for that name
 * finds every gallery style; for example, "gravityviewer:Cube" lowers to "gravityviewer:cube".
 */
using System.Web.UI.WebControls;

namespace LanraVex.Modules.LanraVexGallery
{
    /// <summary>The information text of a template, and the controls it turns off.</summary>
    public class TemplateInfoSettings
    {
        public string InfoText1 { get; set; }
        public string ControlsToDisable { get; set; }
    }

    /// <summary>The module-wide settings kept in the data layer.</summary>
    public class GalleryModuleSettings
    {
        public bool EnableCommunityMode { get; set; }
    }

    /// <summary>The roles that may open the settings and manage the content.</summary>
    public class GalleryGeneralSettins
    {
        public string GallerySettingsRoles { get; set; }
        public string ManageContentRoles { get; set; }
    }

    /// <summary>The social media box settings of one module.</summary>
    public class SmbSettings
    {
        public int ModuleID { get; set; }
        public bool showDetailsPanel { get; set; }
        public bool ShowThumbnails { get; set; }
        public int AvatarProvider { get; set; }
        public bool ShowTitle { get; set; }
        public bool ShowDescription { get; set; }
        public bool ShowSocialSharing { get; set; }
        public bool ShowUploaderInfo { get; set; }
        public bool ShowEmailLink { get; set; }
        public bool PostCommentToJournal { get; set; }
        public bool ShowFacbook { get; set; }
        public bool ShowTwitter { get; set; }
        public bool ShowGooglePlus { get; set; }
        public bool ShowLinkedin { get; set; }
        public bool ShowPinterst { get; set; }
    }

    /// <summary>The lite social media box settings of one module.</summary>
    public class SmbLiteSettings
    {
        public int ModuleID { get; set; }
        public bool ShowTitle { get; set; }
        /// <summary>
        /// When it is never set, this reads as None, the enum's zero member. An integer cast into
        /// it is not range-checked, so 4 gives an undefined value rather than an error.
        /// </summary>
        public WrapperResizeDurationValues WrapperResizeDuration { get; set; }
        public bool ShowFacbook { get; set; }
        public bool ShowTwitter { get; set; }
        public bool ShowGooglePlus { get; set; }
        public bool ShowLinkedin { get; set; }
        public bool ShowPinterst { get; set; }
    }

    /// <summary>How fast the lite box resizes, the values of rblSmbLitewrapperResizeDuration.</summary>
    public enum WrapperResizeDurationValues
    {
        /// <summary>
        /// Keep these numbers as they are: a saved integer maps back through them, so renumbering
        /// would change what a stored 2 (Normal) reads as.
        /// </summary>
        None = 0,
        Fast = 1,
        Normal = 2,
        Slow = 3
    }

    /// <summary>The gallery style of a loaded settings file, stored as the module's viewer.</summary>
    public static class GalleryGlobalFields
    {
        /// <summary>
        /// A style added here must keep the "gravityviewer:" prefix, or a search for
        /// GeneralPath.Controls.Viewer in the stored viewer will not find it.
        /// </summary>
        public const string Bounce = "gravityviewer:Bounce";
        public const string Cascade = "gravityviewer:Cascade";
        public const string CascadeCurtain = "gravityviewer:CascadeCurtain";
        public const string Cube = "gravityviewer:Cube";
        public const string CubicRooms = "gravityviewer:CubicRooms";
        public const string Explode = "gravityviewer:Explode";
        public const string Flip = "gravityviewer:Flip";
        public const string FlyWheel = "gravityviewer:FlyWheel";
        public const string MosaicFlow = "gravityviewer:MosaicFlow";
        public const string MotionGallery = "gravityviewer:MotionGallery";
        public const string PhotoBulb = "gravityviewer:PhotoBulb";
        public const string PhotoRoof = "gravityviewer:PhotoRoof";
        public const string Pile = "gravityviewer:Pile";
        public const string Slider = "gravityviewer:Slider";
        public const string SnakeReveal = "gravityviewer:SnakeReveal";
        public const string SpiralRooms = "gravityviewer:SpiralRooms";
        public const string SpoolingPolaroid = "gravityviewer:SpoolingPolaroid";
        public const string ThumbnailGrid = "gravityviewer:ThumbnailGrid";
    }

    /// <summary>Display types of rblDisplaySelect.</summary>
    public static class ControlType
    {
        public const string AdvancedSlideShow = "AdvancedSlideShow";
    }

    /// <summary>The gravity viewer's layouts.</summary>
    public enum GravityMode
    {
        Gallery = 0,
        Grid = 1,
        CategoryOnGrid = 2,
        ImageOnGrid = 3
    }

    /// <summary>
    /// These are the choices for PortfolioProSettings.LightboxType, which reads Inline (0) until it
    /// is assigned.
    /// </summary>
    public enum LightboxTypes
    {
        Inline = 0,
        AttachedToMedia = 1
    }

    /// <summary>The Portfolio Pro display settings.</summary>
    public class PortfolioProSettings
    {
        public bool DisplayAllNestedGalleries { get; set; }
        public bool DisplayNestedGalleries { get; set; }
        public bool EnableWebpImages { get; set; }
        public bool ShowAllButton { get; set; }
        public bool ShowDescription { get; set; }
        public bool ShowDescriptionInLightbox { get; set; }
        public bool ShowGalleryMediaCounter { get; set; }
        public bool ShowImageCounter { get; set; }
        public bool ShowSubtitle { get; set; }
        public bool ShowTitle { get; set; }
        public bool ShowTitleInLightbox { get; set; }
        /// <summary>
        /// Strings in this class start as null, not empty, so a reader must handle null before
        /// comparing. The numbers below start at 0 and the flags above at false.
        /// </summary>
        public string CssTheme { get; set; }
        public string MediaSorting { get; set; }
        public string MediaSortingAscType { get; set; }
        public string MediaUrlTarget { get; set; }
        public string TempalteName { get; set; }
        public int AllButtonPosition { get; set; }
        public int CaptionAnimation { get; set; }
        public int GridAdjustment { get; set; }
        public int ImagesDisplayType { get; set; }
        public int InlinePosition { get; set; }
        public int NestedGalleriesAnimationType { get; set; }
        public int NestedNavigationType { get; set; }
        public LightboxTypes LightboxType { get; set; }
        public int DisplayTypeSpeed { get; set; }
        public int ItemsGapHorizontal { get; set; }
        public int ItemsGapVertical { get; set; }
        public int ItemsPerPage { get; set; }
        public int JpegQuality { get; set; }
        public int ThumbnailHeight { get; set; }
        public int ThumbnailWidth { get; set; }
        public int WebpImageQuality { get; set; }
    }

    /// <summary>A preset settings file and its preview image.</summary>
    public class PreSetsDisplayClass
    {
        /// <summary>
        /// This constructor is the only way to set the four values, because their setters are
        /// private, so a preset cannot be changed from outside after it is built. The arguments are
        /// stored as given, with no null or path checks.
        /// </summary>
        public PreSetsDisplayClass(string name, string extension, string imagePath, string filePath)
        {
            Name = name;
            Extension = extension;
            ImagePath = imagePath;
            FilePath = filePath;
        }

        public string Name { get; private set; }
        public string Extension { get; private set; }
        public string ImagePath { get; private set; }
        public string FilePath { get; private set; }
    }

    /// <summary>The display type list.</summary>
    public class EdsRadioButtonList : RadioButtonList
    {
    }
}

namespace LanraVex.Modules.LanraVexGallery.Base
{
    /// <summary>Names of the viewers and of their settings panels.</summary>
    public static class GeneralPath
    {
        /// <summary>
        /// Callers write GeneralPath.Controls.Viewer. All members are const, so their values are
        /// compiled into code in other assemblies that uses them, and a change here needs that code
        /// rebuilt.
        /// </summary>
        public static class Controls
        {
            // Looked for, lower case, in the module's stored viewer.
            public const string Viewer = "gravityviewer";
            /// <summary>
            /// Neither this value nor Carousel contains "gravityviewer", so a contains check for
            /// Viewer does not take these viewers for a gravity style. Both do contain "viewer", so
            /// a check for that shorter text alone would not tell them apart.
            /// </summary>
            public const string SocialMediaViewer = "socialmediaviewer";
            public const string Carousel = "carouselviewer";
            // Values of rblDisplaySelect that load a settings sub-control.
            public const string GallerySettings = "Gallery";
            public const string GridSettings = "Cascading";
            /// <summary>
            /// The value "Carousel" belongs to WallSettings, while CarouselSettings holds
            /// "CarouselSettings". Compare against the constants, not against the words in their
            /// names.
            /// </summary>
            public const string WallSettings = "Carousel";
            public const string SocialMediaSettings = "SocialMedia";
            public const string CarouselSettings = "CarouselSettings";
            // The portal's role file, ControlPath + PortalId + XmlPortalPath, and its node.
            public const string XmlPortalPath = "GallerySettingsRoles.xml";
            public const string GallerySetting = "GallerySetting";
        }
    }
}
