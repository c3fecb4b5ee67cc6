/*
 * Holds every setting of one gallery module as a public string property. XmlSerializer maps each
 * of these properties to a child element of the same name under configuration, unless an
 * XmlElement attribute gives another name. When a file is read, an element it lacks leaves its
 * property at the initial value, which is null for most and a set text for three.
 * LightboxSelection is the one setting stored nested: it is hidden from the serializer and travels
 * through LightboxSelectionStored, which wraps it in a LightboxSelectionElement on write and
 * unwraps it on read. Numbers and flags are all kept as text, so parsing and validating them falls
 * to whatever code reads this object.
 */
using System.Xml.Serialization;

namespace LanraVex.Modules.LanraVexGallery
{
    /// <summary>
    /// The settings of one gallery module: every save fills it and writes it with XmlSerializer,
    /// one element per property under the root "configuration", and the loaders read those
    /// elements back. Five elements keep the names that LoadChameleonSettings reads.
    /// </summary>
    [XmlRoot("configuration")]
    public class SSSettings
    {
        /// <summary>
        /// Null properties are left out on save, because XmlSerializer writes no element for a null
        /// string. On reading, a missing element leaves the property at its initial value.
        /// </summary>
        public string AddedSpaceColor { get; set; }
        /// <summary>
        /// Although this holds a column count, it is text like every setting here. XmlSerializer
        /// copies it as it is, so a non-numeric value is not caught when the file is read, only
        /// where it is later parsed.
        /// </summary>
        public string AGNumberOfColumns { get; set; }
        public string AllowFullscren { get; set; }
        public string ApproveMedia { get; set; }
        public string ASSInterval { get; set; }
        public string AudioPlayOnLoad { get; set; }
        public string AudioPlayPlace { get; set; }
        public string AudioVolume { get; set; }
        public string BorderColor { get; set; }
        public string BorderSize { get; set; }
        public string CaptionHeight { get; set; }
        public string CaptionHeightResponsive { get; set; }
        public string CaptionInOut { get; set; }
        public string CaptionLRTB { get; set; }
        public string CaptionWidth { get; set; }
        public string CaptionWidthResponsive { get; set; }
        public string CaptionX { get; set; }
        public string CaptionXResponsive { get; set; }
        public string CaptionY { get; set; }
        public string CaptionYResponsive { get; set; }
        public string CategoryDirection { get; set; }
        public string CategoryHeight { get; set; }
        public string CategoryHeightResponsive { get; set; }
        public string CategoryID { get; set; }
        public string CategoryInOut { get; set; }
        public string CategoryLRTB { get; set; }
        public string CategoryPriority { get; set; }
        public string CategoryWidth { get; set; }
        public string CategoryWidthResponsive { get; set; }
        public string CategoryX { get; set; }
        public string CategoryXResponsive { get; set; }
        public string CategoryY { get; set; }
        public string CategoryYResponsive { get; set; }
        public string ChameleonEnableDragging { get; set; }
        public string ChameleonFullscreen { get; set; }
        public string ChameleonFullscreenAutoHide { get; set; }
        public string ChameleonLayoutTypePreset { get; set; }
        public string ChameleonMainResizeMode { get; set; }
        /// <summary>
        /// Stored as ChameleonResponsiveMainImageHeight. The property can be renamed without
        /// changing the file, but changing this element name would leave values in existing files
        /// unread, because XmlSerializer skips elements it does not know.
        /// </summary>
        [XmlElement("ChameleonResponsiveMainImageHeight")]
        public string ChameleonResponsiveImageHeight { get; set; }
        /// <summary>
        /// The same pairing holds for the width: the property name lacks "Main", and the element
        /// name has it.
        /// </summary>
        [XmlElement("ChameleonResponsiveMainImageWidth")]
        public string ChameleonResponsiveImageWidth { get; set; }
        public string CSSThemeDisplayStyle { get; set; }
        public string DisplayControl { get; set; }
        public string DisplayNestedGalleries { get; set; }
        public string DisplayType { get; set; }
        public string DownloadRoles { get; set; }
        public string EbnableUserUpload { get; set; }
        public string Embed { get; set; }
        /// <summary>
        /// Written as ChameleonEnableWebpImages, so the element carries a Chameleon prefix that the
        /// property lacks.
        /// </summary>
        [XmlElement("ChameleonEnableWebpImages")]
        public string EnableWebpImages { get; set; }
        public string ExpandCaption { get; set; }
        public string ExpandCategory { get; set; }
        public string ExpandGalleryCaption { get; set; }
        public string ExpandThumbnails { get; set; }
        public string FilmStrip { get; set; }
        public string FilmStripSize { get; set; }
        public string FixedResponsiveLayoutTypeSelect { get; set; }
        /// <summary>
        /// Written as FlashGalleryTheme; the shorter property name never reaches the file.
        /// </summary>
        [XmlElement("FlashGalleryTheme")]
        public string FlashGalTheme { get; set; }
        public string GallerificRandom { get; set; }
        public string GalleryCaptionHeight { get; set; }
        public string GalleryCaptionHeightResponsive { get; set; }
        public string GalleryCaptionInOut { get; set; }
        public string GalleryCaptionLRTB { get; set; }
        public string GalleryCaptionPriority { get; set; }
        public string GalleryCaptionWidth { get; set; }
        public string GalleryCaptionWidthResponsive { get; set; }
        public string GalleryCaptionX { get; set; }
        public string GalleryCaptionXResponsive { get; set; }
        public string GalleryCaptionY { get; set; }
        public string GalleryCaptionYResponsive { get; set; }
        public string GalleryID { get; set; }
        public string GenerateLink { get; set; }
        public string GrayscaleThumbnails { get; set; }
        public string HeightReferencesWidth { get; set; }
        public string HideEffect { get; set; }
        public string HideEffectDuration { get; set; }
        public string ImageCarouselArrows { get; set; }
        public string ImageStretch { get; set; }
        public string ImapgePanelHeight { get; set; }
        public string ImapgePanelHeightResponsive { get; set; }
        public string ImapgePanelTopX { get; set; }
        public string ImapgePanelTopXResponsive { get; set; }
        public string ImapgePanelTopY { get; set; }
        public string ImapgePanelTopYResponsive { get; set; }
        public string ImapgePanelWidth { get; set; }
        public string ImapgePanelWidthResponsive { get; set; }
        public string InfoButton { get; set; }
        public string InitialVolume { get; set; }
        public string IntegrateBlog { get; set; }
        public string JpegQuality { get; set; }
        public string LbNestedbackButtonPos { get; set; }
        public string LightboxAnimationSpeed { get; set; }
        public string LightboxDescription { get; set; }
        public string LightboxFullscreenShowNavigation { get; set; }
        public string LightboxFullscreenTheme { get; set; }
        public string LightboxOpacity { get; set; }
        public string LightboxPadding { get; set; }
        /// <summary>
        /// Hidden from XmlSerializer so the value is written once, inside the element that
        /// LightboxSelectionStored produces. Without this attribute, two members would claim the
        /// element name LightboxSelection and XmlSerializer would refuse the type.
        /// </summary>
        [XmlIgnore]
        public string LightboxSelection { get; set; }
        /// <summary>LightboxSelection as it is stored: LightboxSelection/Selection.</summary>
        [XmlElement("LightboxSelection")]
        public LightboxSelectionElement LightboxSelectionStored
        {
            // Builds a new wrapper on every read, even when LightboxSelection is null. A value V
            // is written as LightboxSelection containing Selection V, and null as an empty
            // LightboxSelection element.
            get { return new LightboxSelectionElement { Selection = LightboxSelection }; }
            // XmlSerializer calls this with the wrapper it read. A null wrapper clears the
            // setting, and an empty element round-trips back to null. When the element is absent,
            // this setter is not called and the value stays as it was.
            set { LightboxSelection = value == null ? null : value.Selection; }
        }
        public string LightboxShowEmail { get; set; }
        public string LightboxShowFullscreen { get; set; }
        public string LightboxShowPrint { get; set; }
        public string LightBoxSlideShow { get; set; }
        public string LightBoxSlideShowInterval { get; set; }
        public string LightboxSocialSharing { get; set; }
        public string LightBoxSSAP { get; set; }
        public string LightboxTitle { get; set; }
        public string LightboxType { get; set; }
        public string MainGallery { get; set; }
        public string MediaCaptionPriority { get; set; }
        public string MediaSorting { get; set; }
        public string MediaSortingAscType { get; set; }
        public string MediaTypeToDisplay { get; set; }
        public string NestedCategory { get; set; }
        public string NestedSorting { get; set; }
        public string NestedSortingAscType { get; set; }
        public string NewThumbnails { get; set; }
        public string NewWindow { get; set; }
        public string NGCategoryItems { get; set; }
        public string NGColumns { get; set; }
        public string NGGalleriesToShow { get; set; }
        public string NGGalResizeProportionally { get; set; }
        public string NGShowAllGalleries { get; set; }
        public string NGShowdescription { get; set; }
        public string NGShowName { get; set; }
        public string NGThumbHeight { get; set; }
        public string NGThumbWidth { get; set; }
        public string NothngOnClick { get; set; }
        public string OpenMediaUrl { get; set; }
        public string OpenSocialSharingonButton { get; set; }
        public string OverlayColor { get; set; }
        public string OverlayGallery { get; set; }
        /// <summary>
        /// Set by the initializer when the object is constructed, so a new instance and a file
        /// without this element both give "80", while an element in the file replaces it. Because
        /// the value is not null, it is always written on save.
        /// </summary>
        public string OverlayOpacity { get; set; } = "80";
        public string OverlayPosition { get; set; }
        public string OverlaySize { get; set; }
        public string OverlayTextColor { get; set; }
        public string PagingVisible { get; set; }
        public string PlayOnLoad { get; set; }
        /// <summary>
        /// Follows the same pattern as OverlayOpacity, with "-1" as the starting text.
        /// </summary>
        public string PortalSharing { get; set; } = "-1";
        public string PortfolioArrowFile { get; set; }
        public string PortfolioAutoHideArrows { get; set; }
        public string PortfolioDisplayTitle { get; set; }
        public string PortfolioFullscreenTheme { get; set; }
        public string PortfolioMenuType { get; set; }
        public string PortfolioMenuWidth { get; set; }
        public string PortfolioRandomNumber { get; set; }
        public string PortfolioShowAllButton { get; set; }
        public string PortfolioShowArrows { get; set; }
        public string PortfolioShowFullscreen { get; set; }
        public string PreloaderType { get; set; }
        public string ProtfolioDDMFile { get; set; }
        public string Qtip2Show { get; set; }
        public string Qtip2ShowDescription { get; set; }
        public string Qtip2ShowPosition { get; set; }
        public string Qtip2ShowStlye { get; set; }
        public string Qtip2ShowTitle { get; set; }
        public string QueryString { get; set; }
        public string RandomizeMedia { get; set; }
        public string RepeatDirection { get; set; }
        public string RolesToUpload { get; set; }
        public string RTMPFileURL { get; set; }
        public string RTMPServer { get; set; }
        public string ShowAllUserImages { get; set; }
        public string ShowCategory { get; set; }
        public string ShowDescription { get; set; }
        public string ShowDownloadLink { get; set; }
        public string ShowEffect { get; set; }
        public string ShowEffectDuration { get; set; }
        public string ShowEnterUrl { get; set; }
        public string ShowFacebook { get; set; }
        public string ShowGalleriesByUser { get; set; }
        public string ShowGalleryDescription { get; set; }
        public string ShowGalleryOwner { get; set; }
        public string ShowGalleryTitle { get; set; }
        public string ShowGooglePlus { get; set; }
        public string ShowMediaDescription { get; set; }
        public string ShowMediaDescriptionThumbnail { get; set; }
        public string ShowMediaLink { get; set; }
        public string ShowMediaTitle { get; set; }
        public string ShowMediaTitleThumbnail { get; set; }
        public string ShowNavigation { get; set; }
        public string ShowPanel { get; set; }
        public string ShowPinterest { get; set; }
        public string ShowPlayPause { get; set; }
        public string ShowTitle { get; set; }
        public string ShowToolTips { get; set; }
        public string ShowTwitter { get; set; }
        public string SliderEffect { get; set; }
        public string SliderTransition { get; set; }
        public string SmartCrop { get; set; }
        public string SocialSharingButtons { get; set; }
        public string SSAutoSlide { get; set; }
        public string SSAutoSlidePause { get; set; }
        /// <summary>
        /// "False" matches the text that bool.ToString() gives, so bool.Parse of the default yields
        /// false.
        /// </summary>
        public string SSAutoSlideRandom { get; set; } = "False";
        public string SSAutoStartRandom { get; set; }
        public string SSCSSFile { get; set; }
        public string SSImageHeight { get; set; }
        public string SSImageHeightResponsive { get; set; }
        public string SSImageWidth { get; set; }
        public string SSImageWidthResponsive { get; set; }
        public string SSThumbImageHeight { get; set; }
        public string SSThumbImageWidth { get; set; }
        public string SSTNFimStripBackColor { get; set; }
        public string SSTNMainPanelBackColor { get; set; }
        public string SSTNProportionally { get; set; }
        public string StartPhoto { get; set; }
        public string StoredSizeX { get; set; }
        public string StoredSizeY { get; set; }
        public string TargetPosition { get; set; }
        public string TGColumns { get; set; }
        public string TGCSSFile { get; set; }
        public string TGImageHeight { get; set; }
        public string TGImageWidth { get; set; }
        public string TGItemsPerPage { get; set; }
        public string TGSmartResize { get; set; }
        public string ThumbDirection { get; set; }
        public string ThumbnailPosition { get; set; }
        public string ThumbnailPriority { get; set; }
        public string ThumbPanelHeight { get; set; }
        public string ThumbPanelHeightResponsive { get; set; }
        public string ThumbPanelInOut { get; set; }
        public string ThumbPanelLRTB { get; set; }
        public string ThumbPanelWidth { get; set; }
        public string ThumbPanelWidthResponsive { get; set; }
        public string ThumbPanelX { get; set; }
        public string ThumbPanelXResponsive { get; set; }
        public string ThumbPanelY { get; set; }
        public string ThumbPanelYResponsive { get; set; }
        public string TooltipBorder { get; set; }
        public string TooltipPosition { get; set; }
        public string TooltipRadius { get; set; }
        public string TooltipTheme { get; set; }
        public string TransitionInterval { get; set; }
        public string TransitionSpeed { get; set; }
        public string UploadResize { get; set; }
        public string UploadResizeHeight { get; set; }
        public string UploadResizeWidth { get; set; }
        public string UseFlowPlayer { get; set; }
        public string UserImagesDisplayMode { get; set; }
        public string UseViewAsDownload { get; set; }
        /// <summary>
        /// Nothing in this class fills this property, so it stays null unless the caller or the
        /// file sets it.
        /// </summary>
        public string Version { get; set; }
        public string VGColumns { get; set; }
        public string VGCSSFile { get; set; }
        public string VGNumOfColumns { get; set; }
        public string VGShowImages { get; set; }
        public string VGSkin { get; set; }
        public string VideoGalleryPagging { get; set; }
        public string VideoPlayerLoop { get; set; }
        public string VideoPlayerScaling { get; set; }
        public string VideoPlayPlace { get; set; }
        /// <summary>
        /// Stored as ChameleonWebpImageQuality. With the three Chameleon renames above, these four
        /// element names stay fixed whatever the properties are called.
        /// </summary>
        [XmlElement("ChameleonWebpImageQuality")]
        public string WebpImageQuality { get; set; }
    }

    /// <summary>
    /// Only a carrier for the nested Selection element. XmlSerializer needs it public with a
    /// parameterless constructor, which the implicit one provides. Its own type name never appears
    /// in the file, because the XmlElement on LightboxSelectionStored names the element.
    /// </summary>
    public class LightboxSelectionElement
    {
        /// <summary>
        /// Serialized as the child element Selection; a null value leaves that child out.
        /// </summary>
        public string Selection { get; set; }
    }
}
