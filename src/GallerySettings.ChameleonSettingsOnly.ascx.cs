/*
 * Copies gallery display settings out of an XML node into a new SSSettings object, one string
 * property per setting, through the single protected method of the partial GallerySettings
 * control. Each property is filled by an XPath lookup on the given root, using a constant from the
 * Settings class, and takes the text of the matched node's first child. Most settings are read
 * without any guard, so their nodes must be present and non-empty, or the whole load fails with an
 * exception. A later group, mostly the responsive sizes and the image panel offsets, is read only
 * when its node exists and has content, and those values are lowercased. Nothing is parsed,
 * converted or validated: every value stays the raw string from the XML, and the method keeps no
 * state between calls.
 */
using System;
using System.Web;
using System.Xml;
using System.Web.UI;


namespace LanraVex.Modules.LanraVexGallery
{
    public partial class GallerySettings : DotNetNuke.Entities.Modules.PortalModuleBase
    {
        /// <summary>
        /// Builds a fresh SSSettings from root and returns it, doing every lookup relative to the
        /// node passed in. The caller must supply the element whose children hold the setting nodes
        /// named by the Settings constants. There is no try/catch, so the first unguarded setting
        /// that is missing or empty throws out of the method. In that case no object is returned at
        /// all, rather than one filled only partly. The statements run top to bottom, and where a
        /// property is assigned more than once, the last assignment is the value the caller sees.
        /// </summary>
        protected SSSettings LoadChameleonSettingsOnly(XmlNode root)
        {
            // A new object is built on each call, so callers never share an instance through this
            // method. Properties set only by the guarded reads further down keep whatever value
            // the SSSettings constructor gives them when their node is absent.
            SSSettings settings = new SSSettings();

            // Every unguarded line uses the same pattern. Find the node, take ChildNodes[0], read
            // its Value, and call ToString, which returns the same string. For example, a node
            // holding the text "3" gives a first child that is a text node with Value "3", so the
            // property becomes "3". If SelectSingleNode finds nothing it returns null. If the node
            // is empty, ChildNodes[0] is null. If the first child is an element, its Value is
            // null. Each of these three cases ends in a NullReferenceException, so the node must
            // exist and start with text or CDATA.
            settings.DisplayControl = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.DISPLAYCONTROL).ChildNodes[0].Value.ToString();
            // Grid counts and sizes are stored as text, for example "4" stays the string "4".
            // Nothing here checks that the value is numeric or in range.
            settings.TGColumns = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.TGCOLUMNS).ChildNodes[0].Value.ToString();
            settings.TGImageHeight = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.TGIMAGEHEIGHT).ChildNodes[0].Value.ToString();
            settings.TGImageWidth = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.TGIMAGEWIDTH).ChildNodes[0].Value.ToString();
            settings.TGItemsPerPage = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.TGITEMSPERPAGE).ChildNodes[0].Value.ToString();
            // The stylesheet value is kept exactly as written in the XML, and no lookup or
            // existence check is made on it here.
            settings.TGCSSFile = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.TGCSSFILE).ChildNodes[0].Value.ToString();
            settings.SmartCrop = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SMARTCROP).ChildNodes[0].Value.ToString();
            settings.TGSmartResize = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.TGSMARTRESIZE).ChildNodes[0].Value.ToString();
            // This property and the key it reads from have different names, so searching the
            // Settings constants by property name will not find this key.
            settings.ShowTitle = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SSTNTITLE).ChildNodes[0].Value.ToString();
            settings.ShowMediaTitle = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SHOWMEDIATITLE).ChildNodes[0].Value.ToString();
            settings.ShowMediaDescription = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SHOWMEDIADESCRIPTION).ChildNodes[0].Value.ToString();
            settings.ShowPlayPause = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SHOWPLAYPAUSE).ChildNodes[0].Value.ToString();
            // Skin, theme and similar choice values are copied verbatim. Any check against a list
            // of allowed values has to happen wherever the value is used.
            settings.VGSkin = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.VGSKIN).ChildNodes[0].Value.ToString();
            settings.InfoButton = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.INFOBUTTON).ChildNodes[0].Value.ToString();
            // The property and the constant share the spelling ALLOWFULLSCREN/AllowFullscren; keep
            // both as they are when renaming, or the key will no longer match.
            settings.AllowFullscren = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.ALLOWFULLSCREN).ChildNodes[0].Value.ToString();
            settings.ShowGalleryTitle = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SHOWGALLERYTITLE).ChildNodes[0].Value.ToString();
            settings.ShowGalleryDescription = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SHOWGALLERYDESCRIPTION).ChildNodes[0].Value.ToString();
            settings.LightboxDescription = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.LIGHTBOXDESCRIPTION).ChildNodes[0].Value.ToString();
            settings.LightboxTitle = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.LIGHTBOXTITLE).ChildNodes[0].Value.ToString();
            settings.PlayOnLoad = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.PLAYONLOAD).ChildNodes[0].Value.ToString();
            // AudioPlayOnLoad is read again further down from the same node. Since root does not
            // change in between, both reads give the same text, and the later one is the value
            // kept.
            settings.AudioPlayOnLoad = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.AUDIOPLAYONLOAD).ChildNodes[0].Value.ToString();
            // OpenMediaUrl reads the ALLOWURLTOOPEN key, and NewWindow on the next line reads
            // ALLOWURLTOOPENNEWWINDOW; the property names do not follow the key names.
            settings.OpenMediaUrl = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.ALLOWURLTOOPEN).ChildNodes[0].Value.ToString();
            settings.NewWindow = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.ALLOWURLTOOPENNEWWINDOW).ChildNodes[0].Value.ToString();
            // OverlayGallery is assigned again later from the same key, so an edit to how this
            // setting is read has to be made at both places.
            settings.OverlayGallery = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.OVERLAYGALLERY).ChildNodes[0].Value.ToString();
            settings.RandomizeMedia = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RANDOMIZEMEDIA).ChildNodes[0].Value.ToString();
            // The interval is kept as raw text under the property ASSInterval, read from the
            // AUTOSLIDESHOWINTERVAL key; no unit or number conversion is applied here.
            settings.ASSInterval = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.AUTOSLIDESHOWINTERVAL).ChildNodes[0].Value.ToString();
            settings.LightboxAnimationSpeed = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.LIGHTBOXANIMATIONSPEED).ChildNodes[0].Value.ToString();
            settings.DisplayNestedGalleries = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.DISPLAYNESTEDGALLERIES).ChildNodes[0].Value.ToString();
            settings.NGShowName = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.NGSHOWNAME).ChildNodes[0].Value.ToString();
            settings.NGShowdescription = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.NGSHOWDESCRIPTION).ChildNodes[0].Value.ToString();
            // NGThumbHeight and NGThumbWidth are read here and again further down from the same
            // two keys. Both reads give identical text, and the later pair is what the object
            // returns.
            settings.NGThumbHeight = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.NGGALTHUMBHEIGHT).ChildNodes[0].Value.ToString();
            settings.NGThumbWidth = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.NGGALTHUMBWIDTH).ChildNodes[0].Value.ToString();
            settings.NGGalleriesToShow = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.NGGALLERIESTOSHOW).ChildNodes[0].Value.ToString();
            // Flag-like settings such as this one are stored as the literal text of the node, not
            // as bool. A caller comparing them must match the exact text, including its case,
            // because these unguarded reads do not lowercase.
            settings.NGShowAllGalleries = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.NGSHOWALLGALLERIES).ChildNodes[0].Value.ToString();
            settings.NGGalResizeProportionally = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.NGGALRESIZEPROPORTIONALLY).ChildNodes[0].Value.ToString();
            settings.SSTNProportionally = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SSTNPROPORTIONALLY).ChildNodes[0].Value.ToString();
            settings.FlashGalTheme = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.FLASHGALTHEME).ChildNodes[0].Value.ToString();
            settings.SSAutoSlide = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SSAUTOSLIDE).ChildNodes[0].Value.ToString();
            settings.PreloaderType = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.PRELOADERTYPE).ChildNodes[0].Value.ToString();
            settings.SliderEffect = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SLIDEREFFECT).ChildNodes[0].Value.ToString();
            settings.SSAutoSlideRandom = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SSAUTOSLIDERANDOM).ChildNodes[0].Value.ToString();
            settings.UseFlowPlayer = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.USEFLOWPLAYER).ChildNodes[0].Value.ToString();
            settings.ShowToolTips = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SHOWTOOLTIPS).ChildNodes[0].Value.ToString();
            // The tooltip group from here to the theme line are all required. An XML source
            // written before these keys existed would make the method throw at the first one that
            // is missing.
            settings.TooltipPosition = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.TOOLTIPPOSITION).ChildNodes[0].Value.ToString();
            settings.TargetPosition = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.TARGETPOSITION).ChildNodes[0].Value.ToString();
            settings.ShowEffect = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SHOWEFFECT).ChildNodes[0].Value.ToString();
            settings.ShowEffectDuration = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SHOWEFFECTDURATION).ChildNodes[0].Value.ToString();
            settings.HideEffect = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.HIDEEFFECT).ChildNodes[0].Value.ToString();
            settings.HideEffectDuration = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.HIDEEFFECTDURATION).ChildNodes[0].Value.ToString();
            settings.TooltipBorder = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.TOOLTIPBORDER).ChildNodes[0].Value.ToString();
            settings.TooltipRadius = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.TOOLTIPRADIUS).ChildNodes[0].Value.ToString();
            settings.TooltipTheme = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.TOOLTIPTHEME).ChildNodes[0].Value.ToString();
            settings.OverlayColor = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.OVERLAYCOLOR).ChildNodes[0].Value.ToString();
            // Sort field and sort direction are kept as two separate strings. Nothing here checks
            // that they form a meaningful pair; the nested-gallery pair further down works the
            // same way.
            settings.MediaSorting = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.MEDIASORTING).ChildNodes[0].Value.ToString();
            settings.MediaSortingAscType = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.MEDIASORTINGASCTYPE).ChildNodes[0].Value.ToString();
            // SSImageHeight, SSImageWidth and CaptionHeight are assigned here and again in the
            // block further down that re-reads size keys. The later assignments are the ones that
            // stand.
            settings.SSImageHeight = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SSIMAGEHEIGHT).ChildNodes[0].Value.ToString();
            settings.SSImageWidth = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SSIMAGEWIDTH).ChildNodes[0].Value.ToString();
            settings.CaptionHeight = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.CAPTIONHEIGHT).ChildNodes[0].Value.ToString();
            settings.CaptionInOut = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.CAPTIONINOUT).ChildNodes[0].Value.ToString();
            settings.CaptionLRTB = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.CAPTIONLRTB).ChildNodes[0].Value.ToString();
            settings.GalleryCaptionHeight = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.GALLERYCAPTIONHEIGHT).ChildNodes[0].Value.ToString();
            settings.GalleryCaptionInOut = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.GALLERYCAPTIONINOUT).ChildNodes[0].Value.ToString();
            settings.GalleryCaptionLRTB = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.GALLERYCAPTIONLRTB).ChildNodes[0].Value.ToString();
            settings.ThumbPanelInOut = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.THUMBPANELINOUT).ChildNodes[0].Value.ToString();
            settings.ThumbPanelLRTB = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.THUMBPANELLRTB).ChildNodes[0].Value.ToString();
            settings.CategoryLRTB = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.CATEGORYLRTB).ChildNodes[0].Value.ToString();
            settings.CategoryWidth = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.CATEGORYWIDTH).ChildNodes[0].Value.ToString();
            settings.CategoryHeight = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.CATEGORYHEIGHT).ChildNodes[0].Value.ToString();
            settings.CategoryInOut = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.CATEGORYINOUT).ChildNodes[0].Value.ToString();
            // ShowMediaTitleThumbnail is read from the SHOWMEDIATITLETHUMB key, whose name is
            // shorter than the property name.
            settings.ShowMediaTitleThumbnail = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SHOWMEDIATITLETHUMB).ChildNodes[0].Value.ToString();
            settings.ShowNavigation = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SHOWNAVIGATION).ChildNodes[0].Value.ToString();
            settings.NGThumbWidth = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.NGGALTHUMBWIDTH).ChildNodes[0].Value.ToString();
            settings.NGThumbHeight = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.NGGALTHUMBHEIGHT).ChildNodes[0].Value.ToString();
            // The four priority values are stored as text, and their relative order is not checked
            // here.
            settings.ThumbnailPriority = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.THUMBNAILPRIORITY).ChildNodes[0].Value.ToString();
            settings.CategoryPriority = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.CATEGORYPRIORITY).ChildNodes[0].Value.ToString();
            settings.GalleryCaptionPriority = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.GALLERYCAPTIONPRIORITY).ChildNodes[0].Value.ToString();
            settings.MediaCaptionPriority = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.MEDIACAPTIONPRIORITY).ChildNodes[0].Value.ToString();
            // The sharing switch and the per-service flags on the next lines are independent
            // strings, each required. The code does not tie the service flags to the master
            // switch.
            settings.SocialSharingButtons = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SOCIALSHARINGBUTTONS).ChildNodes[0].Value.ToString();
            settings.ShowTwitter = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SHOWTWITTER).ChildNodes[0].Value.ToString();
            settings.ShowFacebook = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SHOWFACEBOOK).ChildNodes[0].Value.ToString();
            settings.ShowGooglePlus = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SHOWGOOGLEPLUS).ChildNodes[0].Value.ToString();
            settings.OverlayGallery = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.OVERLAYGALLERY).ChildNodes[0].Value.ToString();
            settings.SSAutoSlidePause = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SSAUTOSLIDEPAUSE).ChildNodes[0].Value.ToString();
            // NothngOnClick reads the NOTHINGONCLICK key; keep the property spelling as is,
            // because other code refers to it by that name.
            settings.NothngOnClick = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.NOTHINGONCLICK).ChildNodes[0].Value.ToString();
            settings.ExpandCategory = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.EXPANDCATEGORY).ChildNodes[0].Value.ToString();
            settings.ExpandThumbnails = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.EXPANDTHUMBNAILS).ChildNodes[0].Value.ToString();
            settings.ExpandCaption = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.EXPANDCAPTION).ChildNodes[0].Value.ToString();
            settings.ExpandGalleryCaption = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.EXPANDGALLERYCAPTION).ChildNodes[0].Value.ToString();
            settings.VideoPlayPlace = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.VIDEOPLAYPLACE).ChildNodes[0].Value.ToString();
            // ThumbPanelWidth and ThumbPanelHeight are read again a few lines later from the same
            // keys, and that later read is the one that stands.
            settings.ThumbPanelWidth = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.THUMBPANELWIDTH).ChildNodes[0].Value.ToString();
            settings.ThumbPanelHeight = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.THUMBPANELHEIGHT).ChildNodes[0].Value.ToString();
            settings.AudioPlayPlace = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.AUDIOPLAYPLACE).ChildNodes[0].Value.ToString();
            settings.AudioPlayOnLoad = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.AUDIOPLAYONLOAD).ChildNodes[0].Value.ToString();
            settings.NestedSorting = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.NESTEDSORTING).ChildNodes[0].Value.ToString();
            settings.NestedSortingAscType = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.NESTEDSORTINGASCTYPE).ChildNodes[0].Value.ToString();
            settings.CSSThemeDisplayStyle = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.CSSTHEMEDISPLAYSTYLE).ChildNodes[0].Value.ToString();
            settings.ChameleonFullscreen = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.CHAMELEONFULLSCREEN).ChildNodes[0].Value.ToString();
            settings.GrayscaleThumbnails = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.GRAYSCALETHUMBNAILS).ChildNodes[0].Value.ToString();
            settings.ChameleonMainResizeMode = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.CHAMELEONMAINRESIZEMODE).ChildNodes[0].Value.ToString();
            settings.Qtip2Show = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.QTIP2SHOW).ChildNodes[0].Value.ToString();
            settings.Qtip2ShowTitle = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.QTIP2SHOWTITLE).ChildNodes[0].Value.ToString();
            settings.Qtip2ShowDescription = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.QTIP2SHOWDESCRIPTION).ChildNodes[0].Value.ToString();
            settings.Qtip2ShowPosition = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.QTIP2SHOWPOSITION).ChildNodes[0].Value.ToString();
            // Qtip2ShowStlye reads the QTIP2SHOWSTYLE key; the property name and key name are
            // spelled differently.
            settings.Qtip2ShowStlye = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.QTIP2SHOWSTYLE).ChildNodes[0].Value.ToString();
            settings.ChameleonEnableDragging = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.CHAMELEONENABLEDRAGGING).ChildNodes[0].Value.ToString();
            // Guarded read: the null test comes first, so HasChildNodes is never called on a
            // missing node, and HasChildNodes ensures ChildNodes[0] is not null. When the node is
            // absent or empty, VideoPlayerScaling keeps its constructed value instead of throwing.
            // The node is looked up three times, and each lookup gives the same node. A first
            // child that is an element would still give a null Value and throw.
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.VIDEOPLAYERSCALING) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.VIDEOPLAYERSCALING).HasChildNodes)
            {
                // Unlike the guarded reads that follow the fixed block, this value is not
                // lowercased, so it keeps the case written in the XML.
                settings.VideoPlayerScaling = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.VIDEOPLAYERSCALING).ChildNodes[0].Value.ToString();
            }
            // From here to the category direction, the layout keys are read unguarded and
            // unchanged in case. Several keys were already read above; reading them again gives
            // the same text, and these lines are the final assignments.
            settings.SSImageWidth = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SSIMAGEWIDTH).ChildNodes[0].Value.ToString();
            settings.SSImageHeight = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.SSIMAGEHEIGHT).ChildNodes[0].Value.ToString();
            settings.ThumbPanelWidth = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.THUMBPANELWIDTH).ChildNodes[0].Value.ToString();
            settings.ThumbPanelHeight = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.THUMBPANELHEIGHT).ChildNodes[0].Value.ToString();
            // The X and Y positions are required, while their responsive counterparts below are
            // optional, so an older settings node can omit only the responsive values.
            settings.ThumbPanelX = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.THUMBPANELX).ChildNodes[0].Value.ToString();
            settings.ThumbPanelY = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.THUMBPANELY).ChildNodes[0].Value.ToString();
            settings.CategoryWidth = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.CATEGORYWIDTH).ChildNodes[0].Value.ToString();
            settings.CategoryHeight = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.CATEGORYHEIGHT).ChildNodes[0].Value.ToString();
            settings.CategoryX = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.CATEGORYX).ChildNodes[0].Value.ToString();
            settings.CategoryY = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.CATEGORYY).ChildNodes[0].Value.ToString();
            settings.CaptionWidth = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.CAPTIONWIDTH).ChildNodes[0].Value.ToString();
            settings.CaptionHeight = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.CAPTIONHEIGHT).ChildNodes[0].Value.ToString();
            settings.CaptionX = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.CAPTIONX).ChildNodes[0].Value.ToString();
            settings.CaptionY = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.CAPTIONY).ChildNodes[0].Value.ToString();
            settings.GalleryCaptionWidth = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.GALLERYCAPTIONWIDTH).ChildNodes[0].Value.ToString();
            settings.GalleryCaptionHeight = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.GALLERYCAPTIONHEIGHT).ChildNodes[0].Value.ToString();
            settings.GalleryCaptionX = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.GALLERYCAPTIONX).ChildNodes[0].Value.ToString();
            settings.GalleryCaptionY = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.GALLERYCAPTIONY).ChildNodes[0].Value.ToString();
            // ImapgePanelWidth and ImapgePanelHeight come from IMAGEPANELWIDTH and
            // IMAGEPANELHEIGHT; the property spelling differs from the key spelling.
            settings.ImapgePanelWidth = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.IMAGEPANELWIDTH).ChildNodes[0].Value.ToString();
            settings.ImapgePanelHeight = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.IMAGEPANELHEIGHT).ChildNodes[0].Value.ToString();
            // ThumbDirection is read from the THUMBSDIRECTION key, with an extra S in the key
            // name.
            settings.ThumbDirection = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.THUMBSDIRECTION).ChildNodes[0].Value.ToString();
            settings.CategoryDirection = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.CATEGORYDIRECTION).ChildNodes[0].Value.ToString();
            // The responsive values from here to the end are optional and lowercased with ToLower,
            // which uses the current culture's casing rules. For example, "AUTO" becomes "auto"
            // and "100PX" becomes "100px". The plain counterpart SSImageWidth above keeps its
            // original case, so the two properties can differ in case for the same text.
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPSSIMAGEWIDTH) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPSSIMAGEWIDTH).HasChildNodes)
            {
                settings.SSImageWidthResponsive = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPSSIMAGEWIDTH).ChildNodes[0].Value.ToString().ToLower();
            }
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPSSIMAGEHEIGHT) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPSSIMAGEHEIGHT).HasChildNodes)
            {
                settings.SSImageHeightResponsive = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPSSIMAGEHEIGHT).ChildNodes[0].Value.ToString().ToLower();
            }
            // Thumbnail panel responsive size and position. Each of the four keys is checked on
            // its own, so any subset may be present, and only the ones found are overwritten.
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPTHUMBPANELWIDTH) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPTHUMBPANELWIDTH).HasChildNodes)
            {
                settings.ThumbPanelWidthResponsive = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPTHUMBPANELWIDTH).ChildNodes[0].Value.ToString().ToLower();
            }
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPTHUMBPANELHEIGHT) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPTHUMBPANELHEIGHT).HasChildNodes)
            {
                settings.ThumbPanelHeightResponsive = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPTHUMBPANELHEIGHT).ChildNodes[0].Value.ToString().ToLower();
            }
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPTHUMBPANELX) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPTHUMBPANELX).HasChildNodes)
            {
                settings.ThumbPanelXResponsive = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPTHUMBPANELX).ChildNodes[0].Value.ToString().ToLower();
            }
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPTHUMBPANELY) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPTHUMBPANELY).HasChildNodes)
            {
                settings.ThumbPanelYResponsive = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPTHUMBPANELY).ChildNodes[0].Value.ToString().ToLower();
            }
            // Category panel responsive values follow the same guard-then-lowercase pattern. A
            // missing key leaves its property at the constructed value rather than copying the
            // plain category value read above.
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCATEGORYWIDTH) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCATEGORYWIDTH).HasChildNodes)
            {
                settings.CategoryWidthResponsive = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCATEGORYWIDTH).ChildNodes[0].Value.ToString().ToLower();
            }
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCATEGORYHEIGHT) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCATEGORYHEIGHT).HasChildNodes)
            {
                settings.CategoryHeightResponsive = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCATEGORYHEIGHT).ChildNodes[0].Value.ToString().ToLower();
            }
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCATEGORYX) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCATEGORYX).HasChildNodes)
            {
                settings.CategoryXResponsive = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCATEGORYX).ChildNodes[0].Value.ToString().ToLower();
            }
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCATEGORYY) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCATEGORYY).HasChildNodes)
            {
                settings.CategoryYResponsive = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCATEGORYY).ChildNodes[0].Value.ToString().ToLower();
            }
            // Media caption responsive values; the same rules apply as for the thumbnail panel
            // group.
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCAPTIONWIDTH) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCAPTIONWIDTH).HasChildNodes)
            {
                settings.CaptionWidthResponsive = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCAPTIONWIDTH).ChildNodes[0].Value.ToString().ToLower();
            }
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCAPTIONHEIGHT) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCAPTIONHEIGHT).HasChildNodes)
            {
                settings.CaptionHeightResponsive = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCAPTIONHEIGHT).ChildNodes[0].Value.ToString().ToLower();
            }
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCAPTIONX) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCAPTIONX).HasChildNodes)
            {
                settings.CaptionXResponsive = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCAPTIONX).ChildNodes[0].Value.ToString().ToLower();
            }
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCAPTIONY) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCAPTIONY).HasChildNodes)
            {
                settings.CaptionYResponsive = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPCAPTIONY).ChildNodes[0].Value.ToString().ToLower();
            }
            // Gallery caption responsive values; the same rules apply, and each of the four keys
            // is independent.
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPGALLERYCAPTIONWIDTH) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPGALLERYCAPTIONWIDTH).HasChildNodes)
            {
                settings.GalleryCaptionWidthResponsive = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPGALLERYCAPTIONWIDTH).ChildNodes[0].Value.ToString().ToLower();
            }
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPGALLERYCAPTIONHEIGHT) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPGALLERYCAPTIONHEIGHT).HasChildNodes)
            {
                settings.GalleryCaptionHeightResponsive = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPGALLERYCAPTIONHEIGHT).ChildNodes[0].Value.ToString().ToLower();
            }
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPGALLERYCAPTIONX) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPGALLERYCAPTIONX).HasChildNodes)
            {
                settings.GalleryCaptionXResponsive = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPGALLERYCAPTIONX).ChildNodes[0].Value.ToString().ToLower();
            }
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPGALLERYCAPTIONY) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPGALLERYCAPTIONY).HasChildNodes)
            {
                settings.GalleryCaptionYResponsive = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPGALLERYCAPTIONY).ChildNodes[0].Value.ToString().ToLower();
            }
            // Responsive image panel size. The plain image panel size above is required and keeps
            // its case, while these two are optional and lowercased.
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPIMAGEPANELWIDTH) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPIMAGEPANELWIDTH).HasChildNodes)
            {
                settings.ImapgePanelWidthResponsive = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPIMAGEPANELWIDTH).ChildNodes[0].Value.ToString().ToLower();
            }
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPIMAGEPANELHEIGHT) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPIMAGEPANELHEIGHT).HasChildNodes)
            {
                settings.ImapgePanelHeightResponsive = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPIMAGEPANELHEIGHT).ChildNodes[0].Value.ToString().ToLower();
            }
            // The image panel top offsets use plain keys without the RESP prefix, yet are still
            // optional and lowercased here, unlike the image panel width and height above.
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.IMAGEPANELTOPY) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.IMAGEPANELTOPY).HasChildNodes)
            {
                settings.ImapgePanelTopY = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.IMAGEPANELTOPY).ChildNodes[0].Value.ToString().ToLower();
            }
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.IMAGEPANELTOPX) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.IMAGEPANELTOPX).HasChildNodes)
            {
                settings.ImapgePanelTopX = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.IMAGEPANELTOPX).ChildNodes[0].Value.ToString().ToLower();
            }
            // Responsive image panel offsets, the last optional pair. Their order among the
            // guarded reads does not matter, because each one writes a different property.
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPIMAGEPANELTOPY) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPIMAGEPANELTOPY).HasChildNodes)
            {
                settings.ImapgePanelTopYResponsive = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPIMAGEPANELTOPY).ChildNodes[0].Value.ToString().ToLower();
            }
            if (root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPIMAGEPANELTOPX) != null && root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPIMAGEPANELTOPX).HasChildNodes)
            {
                settings.ImapgePanelTopXResponsive = root.SelectSingleNode(LanraVex.Modules.LanraVexGallery.Settings.RESPIMAGEPANELTOPX).ChildNodes[0].Value.ToString().ToLower();
            }

            // Only reached when every required read succeeded, so the caller gets an object with
            // all required properties set. Optional ones are either taken from the XML or left at
            // their constructed values.
            return settings;
        }
    }
}
