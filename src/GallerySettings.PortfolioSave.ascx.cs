/*
 * Saves the portfolio settings of a gallery module from its settings form. SavePortfolioSettings
 * copies the form's control values into the shared myappSettings object, storing checkbox states
 * as the strings "True" or "False". It also rebuilds the module's upload-permission rows through
 * DataAcess. It then serializes the whole object as XML into a .config file under the control's
 * folder. After the file is written it builds portfolio thumbnails from the same object and clears
 * the gallery cache for the portal, so the settings must be complete before those calls run.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;using System.Xml.Serialization;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Web.Configuration;
using System.Net.NetworkInformation;
using System.Text;
using DotNetNuke;
using DotNetNuke.Entities.Users;
using System.Data.SqlClient;
using DotNetNuke.Entities.Users.Membership;
using DotNetNuke.Security.Roles;
using System.Drawing;
using System.Drawing.Imaging;
using DotNetNuke.Entities.Controllers;
using System.Timers;
using System.ServiceModel.Syndication;
using System.Xml;
using System.Security;
using System.Xml.XPath;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Modules.Actions;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Services.Localization;
using DotNetNuke.Services.Search;
namespace LanraVex.Modules.LanraVexGallery {
	public partial class GallerySettings : PortalModuleBase {

		/// <summary>
		/// Fills myappSettings field by field, then persists it; sConfigFile is the base file name,
		/// to which ".config" is appended. The object is not reset first, so any property this
		/// method doesn't assign keeps whatever value it already held.
		/// </summary>
		void SavePortfolioSettings(string sConfigFile) {
			
			
			// Sends the module id and a label made of "Portfolio - " plus the selected template's
			// text, e.g. "Portfolio - Grid" for a template named Grid.
			DataAcess.InsertUpdateGallerySettings(ModuleId, "Portfolio - " + ddlPortfolioTemplateSelect.SelectedItem.Text);
			myappSettings.FixedResponsiveLayoutTypeSelect = rblPortfolioResponsive.SelectedValue;

			myappSettings.JpegQuality = tbJpegQuality.Text;
			myappSettings.PortalSharing = ddlPortalSharing.SelectedValue;

			myappSettings.DisplayControl = ddlPortfolioTemplateSelect.SelectedItem.Text;

			// Written as the fixed value "66" whatever the form holds; LightboxOpacity below gets
			// the same fixed value.
			myappSettings.LightboxPadding = "66";
			
			
			myappSettings.LightboxTitle = cbPortfolioGalleryShowLightboxTitle.Checked.ToString();
			
			
			// Clears the status label for the lightbox gallery, so only the portfolio label set at
			// the end shows a result.
			lblLightBoxGalleryStatus.Text = "";
			
			myappSettings.LightboxOpacity = "66";
			myappSettings.LightBoxSlideShow = cbPortfolioSlideShow.Checked.ToString();
			myappSettings.LightBoxSlideShowInterval = tbPortfolioSSDuration.Text;
			myappSettings.LightboxAnimationSpeed = ddlPortfolioLightboxAnimationSpeed.SelectedValue.ToString();
			
			// An empty duration box replaces the value just copied from it with "6600"; any
			// non-empty text, numeric or not, is kept as typed.
			if (tbPortfolioSSDuration.Text.Length == 0) {
				myappSettings.LightBoxSlideShowInterval = "6600";
			}

			//Thumbnail Gallery Size 
			

			myappSettings.GalleryID = ddlGallerySelect.SelectedValue.ToString();
			// DisplayType is always "GALLERY" on this path, independent of any control.
			myappSettings.DisplayType = "GALLERY";
			myappSettings.LightboxType = rblLightboxType.SelectedValue;
			myappSettings.TGImageHeight = tbPortfolioThumbImageHeight.Text;
			myappSettings.TGImageWidth = tbPortfolioThumbImageWidth.Text;
			myappSettings.TGItemsPerPage = tbPortfolioNumOfItems.Text;
			myappSettings.TGCSSFile = ddlPortThemeSelect.SelectedItem.Text.ToString(); 
			myappSettings.TGSmartResize = cbPortfolioGalleryResizeAndCrop.Checked.ToString(); 
			myappSettings.SmartCrop = cbPortfolioGallerySmartCropVertical.Checked.ToString();

			myappSettings.AllowFullscren = cbPortfolioVPAllowFullscreen.Checked.ToString();
			myappSettings.OverlayGallery = cbPortfolioGalleryLightboxThumbnails.Checked.ToString();
			
			myappSettings.LightBoxSSAP = cbPortfolioLightBoxSSAP.Checked.ToString();
			myappSettings.ShowMediaTitle = cbPortfolioGalleryShowMediaTitle.Checked.ToString(); 
			myappSettings.ShowMediaDescription = cbPortfolioGalleryShowMediaDescription.Checked.ToString();


			myappSettings.VGSkin = ddlPortfolioVPSelectTheme.SelectedValue.ToString();
			myappSettings.PlayOnLoad = cbPortfolioVPPlayOnLoad.Checked.ToString();
			myappSettings.FlashGalTheme = cbTGVPPlayQTinFlash.Checked.ToString();
			myappSettings.AudioPlayOnLoad = cbPortfolioAPPlayOnLoad.Checked.ToString();

			myappSettings.InfoButton = cbPortfolioVPShowDescription.Checked.ToString();
			myappSettings.LightboxDescription = cbPortfolioShowLightboxDescription.Checked.ToString();


			
			
			//Nested Galleries Portfolio

			myappSettings.DisplayNestedGalleries = cbPortfolioGalleryDisplayNestedGalleries.Checked.ToString(); //PORTFOLIO
			// Several nested-gallery checkboxes go into properties whose names differ from the
			// controls: breadcrumbs into SSTNProportionally and gallery info into SSAutoSlide.
			myappSettings.SSTNProportionally = cbPortfolioGalleryNestedShowBreadcrumbs.Checked.ToString(); //PORTFOLIO
			myappSettings.NestedCategory = ddlMainCatSelect.SelectedValue.ToString();
			myappSettings.SSAutoSlide = cbPortfolioGalleryNestedShowGalleryInfo.Checked.ToString();
			myappSettings.NGShowdescription = cbPortfolioGalleryNestedShowGalleryDescription.Checked.ToString(); //PORTFOLIO
			// The navigation-bar checkbox feeds both NGShowName here and ShowNavigation further
			// down.
			myappSettings.NGShowName = cbPortfolioGalleryNestedShowNavigationBar.Checked.ToString();

			myappSettings.NGColumns = tbPortfolioColumns.Text;
			myappSettings.NGThumbWidth = tbPortfolioGalleryImageWidth.Text;
			myappSettings.NGThumbHeight = tbPortfolioGalleryImageHeight.Text;
			myappSettings.OpenMediaUrl = cbPortfolioGalleryOpenMediaUrl.Checked.ToString();
			myappSettings.NewWindow = cbPortfolioGalleryOpenMediaUrlNewWindow.Checked.ToString();
			// Seeds the gallery list with a leading ";" so the loop near the end can append "id;"
			// pairs, giving e.g. ";3;7;".
			myappSettings.NGGalleriesToShow = ";";
			myappSettings.NGShowAllGalleries = cbPortfolioGalleryNestedShowAllGalleries.Checked.ToString();
			// The easing dropdown is stored in NGGalResizeProportionally and the animation
			// duration box in NGCategoryItems.
			myappSettings.NGGalResizeProportionally = dllPortfoliosSlideEasing.SelectedValue;
			myappSettings.NGCategoryItems = tbPortfolioSlideAimationDuration.Text;

			//User Folders Settings
			myappSettings.RolesToUpload = "";
			myappSettings.EbnableUserUpload = cbEnableUserUpload.Checked.ToString();
			myappSettings.ShowEnterUrl = cbShowEnterUrl.Checked.ToString();
			myappSettings.UploadResize = cbResizeImages.Checked.ToString();
			myappSettings.UploadResizeHeight = tbImageUploadResizeHeight.Text;
			myappSettings.UploadResizeWidth = tbImageUploadResizeWidth.Text;
			myappSettings.ShowNavigation = cbPortfolioGalleryNestedShowNavigationBar.Checked.ToString();

			myappSettings.UseFlowPlayer = ddlPortfolioVPSelectPlayer.SelectedValue.ToString();

			
			myappSettings.MediaSorting = ddlPortfolioMediaSorting.SelectedValue;
			myappSettings.MediaSortingAscType = rblPortfolioSortType.SelectedValue;


			myappSettings.PortfolioMenuType = ddlLightboxPortfolioMenuStyle.SelectedValue;
			myappSettings.PortfolioShowArrows = cbLightboxPortfolioShowArrows.Checked.ToString();
			myappSettings.PortfolioAutoHideArrows = cbLightboxPortfolioAutoHideArrows.Checked.ToString();
			myappSettings.PortfolioDisplayTitle = tbLightboxPortoflioTitle.Text;
			myappSettings.PortfolioArrowFile = ddlLightboxPortfolioArrows.SelectedValue;
			myappSettings.ProtfolioDDMFile = ddlLightboxPortfolioDropDownStyle.SelectedValue;

			// Seeded from the current millisecond (0–999), so saves landing on the same
			// millisecond value produce the same sequence.
			Random generator = new Random(DateTime.Now.Millisecond);
			// Next's upper bound is exclusive, so the stored number is a six-digit value from
			// 100000 to 999998, regenerated on every save.
			int rndNum = generator.Next(100000, 999999);
			string sNum = rndNum.ToString();
			myappSettings.PortfolioRandomNumber = sNum;


			myappSettings.PortfolioShowFullscreen = cbPortfolioEnableFullscreen.Checked.ToString();
			myappSettings.PortfolioFullscreenTheme = ddlPortfolioFullscreenThemeSelect.SelectedValue;
			myappSettings.PortfolioShowAllButton = cbPortfolioShowAllButton.Checked.ToString();
			myappSettings.LightboxShowPrint = cbShowPrintButton.Checked.ToString();
			myappSettings.LightboxShowEmail = cbShowEmailButton.Checked.ToString();
			myappSettings.LightboxSocialSharing = cbEnableSocialSharing.Checked.ToString();

			myappSettings.TooltipPosition = ddlPortfolioTooltipPosition.SelectedValue;
			myappSettings.TargetPosition = ddlPortfolioTargetPosition.SelectedValue;
			myappSettings.ShowEffect = ddlPortfolioShoweffect.SelectedValue;
			myappSettings.ShowEffectDuration = tbPortfolioTooltipShowDuration.Text;
			myappSettings.HideEffect = ddlPortfolioHideEffect.SelectedValue;
			myappSettings.HideEffectDuration = tbPortfolioTooltipHideDuration.Text;
			myappSettings.TooltipBorder = tbPortfolioTooltipBorder.Text;
			myappSettings.TooltipRadius = tbPortfolioTooltipCornerRadius.Text;
			myappSettings.TooltipTheme = ddlPortfolioTooltipTheme.SelectedValue;
			myappSettings.ShowToolTips = cbPortfolioShowToolTips.Checked.ToString();

			myappSettings.SocialSharingButtons = cbPortfolioShowSharingButtons.Checked.ToString();
			// With the master sharing checkbox off, all three network flags are forced to "False"
			// whatever their own checkboxes show.
			if (cbPortfolioShowSharingButtons.Checked) {
				myappSettings.ShowTwitter = cbPortfolioSharingButtonTwitter.Checked.ToString();
				myappSettings.ShowFacebook = cbPortfolioSharingButtonFacebook.Checked.ToString();
				myappSettings.ShowGooglePlus = cbPortfolioSharingButtonGooglePlus.Checked.ToString();
			}
			else {
				myappSettings.ShowTwitter = "False";
				myappSettings.ShowFacebook = "False";
				myappSettings.ShowGooglePlus = "False";
			}

			myappSettings.SliderTransition = cbLightboxPortfolioSlidableTitles.Checked.ToString();

			myappSettings.ShowDownloadLink = cbPortfolioShowDownloadLink.Checked.ToString();
			myappSettings.UseViewAsDownload = cbPortfolioUseViewAsDownload.Checked.ToString();
			myappSettings.PortfolioMenuWidth = tbPortfolioMenuWidth.Text;

			//Collect Download Role Settings
			foreach (GridViewRow roleRow in gvPortfolioDownloadRoles.Rows) {

				// Only rows that contain the lblDRID label add to the list; each checked row
				// appends its label text and ";" to the existing DownloadRoles string, e.g. "2;"
				// then "2;5;".
				Label lblDRID = (Label)roleRow.FindControl("lblDRID");
				if (lblDRID != null) {
					CheckBox cbDownload1 = (CheckBox)roleRow.FindControl("cbDownload");
					if (cbDownload1.Checked == true) {

						myappSettings.DownloadRoles = myappSettings.DownloadRoles + lblDRID.Text + ";";
					}
					cbDownload1.Dispose();
				}
				lblDRID.Dispose();
			}
			
			//Delete Then Insert Upload Role Settings
			DataAcess.DeleteUploadSettings(ModuleId);

			// Each role row can add up to five rows, one per checked box, tagged CHANGESUBMIT,
			// EDITCATEGORIES, EDITITEMS, DELETECATEGORIES or DELETEITEMS.
			foreach (GridViewRow roleRow in gvUploadRoles.Rows) {

				Label lblRID = (Label)roleRow.FindControl("lblRID");
				if (lblRID != null) {
					CheckBox cbChangeSubmit = (CheckBox)roleRow.FindControl("cbChangeSubmit");
					if (cbChangeSubmit.Checked == true) {
						DataAcess.InsertUploadSettings(ModuleId, lblRID.Text, "CHANGESUBMIT");
					}

					CheckBox cbEditCategories = (CheckBox)roleRow.FindControl("cbEditCategories");
					if (cbEditCategories.Checked == true) {
						DataAcess.InsertUploadSettings(ModuleId, lblRID.Text, "EDITCATEGORIES");
					}

					CheckBox cbEditItems = (CheckBox)roleRow.FindControl("cbEditItems");
					if (cbEditItems.Checked == true) {
						DataAcess.InsertUploadSettings(ModuleId, lblRID.Text, "EDITITEMS");
					}

					CheckBox cbDelCategories = (CheckBox)roleRow.FindControl("cbDelCategories");
					if (cbDelCategories.Checked == true) {
						DataAcess.InsertUploadSettings(ModuleId, lblRID.Text, "DELETECATEGORIES");
					}

					CheckBox cbDelItems = (CheckBox)roleRow.FindControl("cbDelItems");
					if (cbDelItems.Checked == true) {
						DataAcess.InsertUploadSettings(ModuleId, lblRID.Text, "DELETEITEMS");
					}

					lblRID.Dispose();
					cbChangeSubmit.Dispose();
					cbEditCategories.Dispose();
					cbEditItems.Dispose();
					cbDelCategories.Dispose();
					cbDelItems.Dispose();
				}
			}
			
			myappSettings.ApproveMedia = cbApproveMedia.Checked.ToString();
			// With "show all" checked, the list is reset to ";" and every item's value is added
			// whether or not it is selected.
			if (cbPortfolioGalleryNestedShowAllGalleries.Checked == true) {
				myappSettings.NGGalleriesToShow = ";";

				foreach (ListItem lstItem in cblPortfolioGalleryNestedGallerySelection.Items) {
					// The "-1" item is never written to the list, in either branch.
					if (lstItem.Value != "-1") {
						myappSettings.NGGalleriesToShow = myappSettings.NGGalleriesToShow + lstItem.Value + ";";
					}
				}
			}
			else {
				// Otherwise only the selected items are appended to the ";" seed set earlier; with
				// none selected the value stays ";".
				foreach (ListItem lstItem in cblPortfolioGalleryNestedGallerySelection.Items) {
					if (lstItem.Selected == true) {
						if (lstItem.Value != "-1") {
							myappSettings.NGGalleriesToShow = myappSettings.NGGalleriesToShow + lstItem.Value + ";";
						}
					}
				}
			}

			// When blog integration is on and the query-string box is empty, "g" is written back
			// into the box, so the assignment after this block stores "g".
			if (cbIntegrateGalleryWithBlog.Checked) {
				if (tbQueryString.Text == "") {
					tbQueryString.Text = "g";
				}
				myappSettings.IntegrateBlog = "True";
			}

			// The two checks are complementary, so IntegrateBlog is always set to either "True" or
			// "False".
			if (!cbIntegrateGalleryWithBlog.Checked) {
				myappSettings.IntegrateBlog = "False";
			}

			myappSettings.QueryString = tbQueryString.Text;
			

			// The whole SSSettings object is serialized, so every property assigned above ends up
			// in the XML.
			XmlSerializer xs = new XmlSerializer(typeof(SSSettings));
			StreamWriter wr = null;
			// Server.MapPath turns ControlPath + name + ".config" into a physical path; a
			// StreamWriter opened on a path creates the file or overwrites an existing one.
			wr = new System.IO.StreamWriter(Server.MapPath(ControlPath + sConfigFile + ".config"));
			xs.Serialize(wr, myappSettings);
			wr.Close();
			
			// Runs after the file is written and receives the same filled-in settings object along
			// with the portal, module and user.
			ThumbnailsManager.CreatePortfolioThumbnails(PortalSettings, ModuleId, myappSettings, UserId);


			// Shows the localized "mySaved.Text" resource from the control's local resource file
			// as the success message.
			lblPortfolioGalleryStatus.Text = Localization.GetString("mySaved.Text", LocalResourceFile);
			lblPortfolioGalleryStatus.CssClass = "SubHead";
			
			// Cache clearing comes last, after the new settings file and thumbnails are in place,
			// and applies to the whole portal rather than this module alone.
			CacheController.ClearGalleryCacheByPortal(PortalId);

        }

	}
	
}
