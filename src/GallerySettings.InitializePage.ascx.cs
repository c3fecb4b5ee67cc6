/*
 * Fills the gallery module's settings page with defaults and stored values. InitializeSettingsPage
 * runs the setup in order. It switches on community-mode options, lists shared portals, and builds
 * the role tables for the download and upload-permission grids. It then picks the portal whose
 * galleries and integrations are queried and fills the style and theme lists from files under the
 * control's folder. Last it copies plain values from myappSettings into text boxes.
 * BindPortfolioProSettings copies a PortfolioProSettings object into the Portfolio Pro controls
 * and reruns the checkbox handlers so the controls that depend on them match the loaded values.
 */
#region

using DotNetNuke.Entities.Modules;

#endregion

namespace LanraVex.Modules.LanraVexGallery
{
    #region Imports

    using System;
    using System.Data;
    using System.IO;

    using LanraVex.Modules.LanraVexGallery.FrameworkHelpers;

    using DotNetNuke.Services.Localization;

    using System.Web.UI;
    using System.Web.UI.WebControls;

    using DotNetNuke.Entities.Portals;
    using DotNetNuke.Security.Roles;
    using System.Data.SqlClient;
    #endregion

    public partial class GallerySettings :PortalModuleBase
    {
        #region Methods

        /// <summary>
        /// Fills the settings controls of the page.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void InitializeSettingsPage(object sender, EventArgs e)
        {
            // Community mode turns on user images and every social media box option. The handler
            // is called directly because setting Checked in code does not raise CheckedChanged, so
            // whatever that handler changes would otherwise not follow.
            if(galleryConfig.EnableCommunityMode)
            {
                cbShowUserImages.Checked = true;
                cbShowUserImages_CheckedChanged(sender, e);
                trShowGalleryOwner.Visible = true;

                cbSocialMediaBoxShowDetails.Checked = true;

                cbSmbShowThumbnails.Checked = true;
                cbSmbShowTitle.Checked = true;
                cbSmbShowDescription.Checked = true;
                cbSocialMediaBoxShowSocialSharing.Checked = true;
                cbSmbShowUploaderInfo.Checked = true;
                cbsmbShowEmailLink.Checked = true;
                cbSmbPostCommentToJournal.Checked = true;
                cbSmbShowFacebook.Checked = true;
                cbSmbShowTwitter.Checked = true;
                cbSmbShowGooglePlus.Checked = true;

            }



            // Only the first table of the result is used. Each row names a portal this one can
            // share with, under SharedPortalId.
            DataSet ds = DataAcess.GetPortalSharingByPortal(PortalId);

            if(ds.Tables[0].Rows.Count > 0)
            {
                // PortalName is not returned by the query. It is added as an empty column and
                // filled with one portal lookup per row, so the drop-down can show names.
                ds.Tables[0].Columns.Add("PortalName");
                ds.Tables[0].AcceptChanges();
                for(int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    PortalController pc = new PortalController();
                    PortalInfo pi = new PortalInfo();
                    pi = pc.GetPortal(Convert.ToInt32(ds.Tables[0].Rows[i]["SharedPortalId"]));

                    ds.Tables[0].Rows[i]["PortalName"] = pi.PortalName;
                }
                pnlPortalSharing.Visible = true;
                ddlPortalSharing.Items.Clear();
                // The "-1" item stands for this portal. Later code treats a PortalSharing of "-1"
                // as no sharing and keeps PortalId.
                ddlPortalSharing.Items.Add(new ListItem(Localization.GetString("TheSame",LocalResourceFile),"-1"));
                ddlPortalSharing.DataSource = ds;
                ddlPortalSharing.DataBind();
            }
            else
            {
                // With no sharing rows the panel is hidden and the list is left as it was, so a
                // saved PortalSharing other than "-1" cannot be found in it below.
                pnlPortalSharing.Visible = false;
            }

            myappSettings.Version = this.GetType().Assembly.GetName().Version.ToString();

            LocalizationHelpers.LocalizeGridView(this.gvIntegration, LocalResourceFile);
            LocalizationHelpers.LocalizeGridView(this.gvUploadRoles, LocalResourceFile);
            LocalizationHelpers.LocalizeGridView(this.gvRolePermisionSettings, LocalResourceFile);
            LocalizationHelpers.LocalizeGridView(this.gvUserPermisionSettings, LocalResourceFile);
            LocalizationHelpers.LocalizeCheckListBox(this.cblLightboxGalleryNestedGallerySelection, LocalResourceFile);
            LocalizationHelpers.LocalizeCheckListBox(this.cblLBMediaSelect, LocalResourceFile);


            
             // The same role collection is walked three times below: once for the download-role
             // table, once for the SQL name list and once for the upload-permission rows.
             var roleController = new RoleController();
             var roles = roleController.GetPortalRoles(PortalId);
            
            //Fill roles table
            DataTable dtRoles = CreateNameValueTable();
            foreach (RoleInfo role in roles)
            {
                // Only the portal's administrator role starts with View ticked. Every other role
                // starts unticked.
                string value = "False";
                //Setting role by default
                if (role.RoleName == PortalSettings.AdministratorRoleName)
                {
                    value = "True";
                }
                DataRow dr = dtRoles.NewRow();
                dr["RoleName"] = role.RoleName;
                dr["View"] = Convert.ToBoolean(value);
                dtRoles.Rows.Add(dr);
            }
            // Two fixed rows follow the portal roles, both unticked. Their names are literal
            // strings, not role names read from the portal.
            DataRow drAllUsers = dtRoles.NewRow();
            drAllUsers["RoleName"] = "All Users";
            drAllUsers["View"] = Convert.ToBoolean("False");
            dtRoles.Rows.Add(drAllUsers);

            DataRow drGhostUsers = dtRoles.NewRow();
            drGhostUsers["RoleName"] = "Unauthenticated Users";
            drGhostUsers["View"] = Convert.ToBoolean("False");
            dtRoles.Rows.Add(drGhostUsers);
                                                                                          
            // One DataTable instance is bound to all three download-role grids, so they show the
            // same rows and the same ticks.
            gvLightboxDownloadRoles.DataSource = dtRoles;
            gvLightboxDownloadRoles.DataBind();              
                                                                                                                                         
            gvPortfolioDownloadRoles.DataSource = dtRoles;
            gvPortfolioDownloadRoles.DataBind();

            gvImageCarouselDownloadRoles.DataSource = dtRoles;
            gvImageCarouselDownloadRoles.DataBind();

            DataTable dtPortalSettings = CreateSettingsTable();

            // Flags are kept as "True"/"False" strings and converted to bool only when the row is
            // written.
            string emptyValue = "False";
            string view = emptyValue;
            string uploadItems = emptyValue;
            string editItems = emptyValue;
            string deleteItems = emptyValue;
            string importGallery = emptyValue;

            string roleNames = "";
            foreach(RoleInfo role in roles)
            {
                // Quote characters are removed from each name and each name is wrapped in single
                // quotes with a trailing comma. Roles "Admins" and "O'Neil" become
                // "'Admins','ONeil',".
                roleNames += "'" + role.RoleName.Replace("'","").Replace("\"","") + "',";
            }
            // Drops the trailing comma, giving "'Admins','ONeil'". This needs at least one role:
            // with none the string is empty, the length passed is -1, and Substring throws.
            roleNames = roleNames.Substring(0,roleNames.Length-1);

            DataSet dsPortalRoleSettings = DataAcess.SelectUploadRolePremissionsWithRoles(ModuleId,roleNames);

            

            // Builds one permission row per portal role. The flags are reset for each role so no
            // permission carries over from the role before.
            foreach (RoleInfo role in roles)
            {
                
                    view = emptyValue;
                    uploadItems = emptyValue;
                    editItems = emptyValue;
                    deleteItems = emptyValue;
                    importGallery = emptyValue;

                    // Each result row grants one permission. Its first column holds the permission
                    // name and roleName holds the role it belongs to.
                    foreach (DataRow dr in dsPortalRoleSettings.Tables[0].Rows)
                    {
                        // The administrator role gets every flag set, but only inside this loop.
                        // If the query returned no rows at all, the administrator row stays all
                        // False.
                        if (role.RoleName == PortalSettings.AdministratorRoleName)
                        {
                            view = "True";
                            uploadItems = "True";
                            editItems = "True";
                            deleteItems = "True";
                            importGallery = "True";
                        }
                        else if(dr["roleName"].ToString() == role.RoleName)
                        { 
                            // The permission names are compared exactly, so a name with different
                            // case or spacing grants nothing. Unknown names are ignored.
                            if(dr.ItemArray[0].ToString() == "IsPortalAdmin")
                            {
                                view = "True";
                            }

                            if(dr.ItemArray[0].ToString() == "CanUpload")
                            {
                                uploadItems = "True";
                            }
                            if (dr.ItemArray[0].ToString() == "CanEdit")
                            {
                                editItems = "True";
                            }
                            if(dr.ItemArray[0].ToString() == "CanManageCategories")
                            {
                                // The CanManageCategories permission is kept in the variable named
                                // importGallery.
                                importGallery = "True";
                            }
                            if (dr.ItemArray[0].ToString() == "CanDelete")
                            {
                                deleteItems = "True";
                            }
                        }
                    }

                    DataRow dr1 = dtPortalSettings.NewRow();
                    dr1["RoleName"] = role.RoleName;
                    dr1["IsPortalAdmin"] = Convert.ToBoolean(view);
                    dr1["CanDelete"] = Convert.ToBoolean(deleteItems);
                    dr1["CanUpload"] = Convert.ToBoolean(uploadItems);
                    dr1["CanEdit"] = Convert.ToBoolean(editItems);
                    dr1["CanManageCategories"] = Convert.ToBoolean(importGallery);
                 
                    dtPortalSettings.Rows.Add(dr1);
                
            }

            gvUploadRoles.DataSource = dtPortalSettings;
            gvUploadRoles.DataBind();

            // Starts as this portal. It changes only when a saved shared portal is still offered
            // in the list.
            var portalSharingID = PortalId;
            
            // Example: a saved value of "5" that is listed gets selected. Its handler runs and
            // portal 5 becomes the source for the data sources below. A saved "5" that is not
            // listed leaves the selection elsewhere, so the display falls back to a plain gallery
            // with no gallery chosen and this portal stays the source.
            if (myappSettings.PortalSharing != "-1")
            {
                // A saved portal that is no longer listed is not selected, so the check below
                // falls back.
                if (ddlPortalSharing.Items.FindByValue(myappSettings.PortalSharing) != null)
                {
                    ddlPortalSharing.SelectedValue = myappSettings.PortalSharing;
                }

                if(myappSettings.PortalSharing != "-1")
                {
                    if(ddlPortalSharing.SelectedValue != myappSettings.PortalSharing)
                    {
                        myappSettings.DisplayType = "Gallery";
                        myappSettings.GalleryID = "-1";
                
                    }
                    else
                    {
                        // Called directly for the same reason as the community-mode handler: a
                        // SelectedValue set in code raises no SelectedIndexChanged.
                        ddlPortalSharing_SelectedIndexChanged(sender, e);
                        portalSharingID = Convert.ToInt32(myappSettings.PortalSharing);
                    }
                }
            }
            
            // The main-gallery list is filled here only for this portal. For a shared portal it is
            // left as the selection handler above left it.
            if (portalSharingID == PortalId)
            {
                var galleries = new DataSet();
                galleries = DataAcess.GetCategories(portalSharingID);
                ddlMainCatSelect.Items.Clear();
                ddlMainCatSelect.Items.Add(new ListItem(" Select Main Gallery To Display ", "-1"));
                ddlMainCatSelect.DataSource = galleries;
                ddlMainCatSelect.DataBind();
            }

            // Runs on every path, so GalleryID is "-1" whatever was saved or set above.
            myappSettings.GalleryID = "-1";

            // The parameters are set by position, so their order must match the one declared on
            // each data source: portal first, then module for odsIntegration.
            odsGetCategories.SelectParameters[0].DefaultValue = portalSharingID.ToString();
            odsIntegration.SelectParameters[0].DefaultValue = portalSharingID.ToString();
            odsIntegration.SelectParameters[1].DefaultValue = ModuleId.ToString();


            // Each PNG in the arrows folder becomes an option in five lists. The text is the file
            // name without its extension and the value is the full name, so "round.png" shows as
            // "round". GetFiles looks only in this folder, not in subfolders.
            DirectoryInfo di = new DirectoryInfo(Server.MapPath(base.ControlPath + @"/images/arrows/"));
            FileInfo[] fi = di.GetFiles("*.png");
            foreach (FileInfo tempFileInfo in fi)
            {

                ddlLightboxPortfolioArrows.Items.Add(new ListItem(tempFileInfo.Name.Substring(0, tempFileInfo.Name.LastIndexOf('.')), tempFileInfo.Name));
                ddlLightboxFullscreenArrows.Items.Add(new ListItem(tempFileInfo.Name.Substring(0, tempFileInfo.Name.LastIndexOf('.')), tempFileInfo.Name));
                ddlImageCarouselFullscreenArrows.Items.Add(new ListItem(tempFileInfo.Name.Substring(0, tempFileInfo.Name.LastIndexOf('.')), tempFileInfo.Name));
                
                ddlImageCarouselArrows.Items.Add(new ListItem(tempFileInfo.Name.Substring(0, tempFileInfo.Name.LastIndexOf('.')), tempFileInfo.Name));               
                ddlVG3Arrows.Items.Add(new ListItem(tempFileInfo.Name.Substring(0, tempFileInfo.Name.LastIndexOf('.')), tempFileInfo.Name));               
                
            }

            // The PNGs in the css images folder fill the two drop-down style lists, using the same
            // text and value rule.
            di = new DirectoryInfo(Server.MapPath(base.ControlPath + @"/css/images/"));
            fi = di.GetFiles("*.png");
            foreach (FileInfo tempFileInfo in fi)
            {

                ddlLightboxPortfolioDropDownStyle.Items.Add(new ListItem(tempFileInfo.Name.Substring(0, tempFileInfo.Name.LastIndexOf('.')), tempFileInfo.Name));
                ddlLightboxFullscreenDropDownStyle.Items.Add(new ListItem(tempFileInfo.Name.Substring(0, tempFileInfo.Name.LastIndexOf('.')), tempFileInfo.Name));

            }


            di = new DirectoryInfo(Server.MapPath(base.ControlPath + @"/themes/"));
            // The pattern is an exact file name and only the themes folder itself is searched. So
            // at most one file, "settings.ini", is found, and each theme list gains at most that
            // one entry.
            fi = di.GetFiles("settings.ini");
            foreach (FileInfo tempFileInfo in fi)
            {
                ddlPortThemeSelect.Items.Add(tempFileInfo.Name);
                ddlPortfolioFullscreenThemeSelect.Items.Add(tempFileInfo.Name);
                ddlTGThemeSelect.Items.Add(tempFileInfo.Name);
                ddlAGThemeSelect.Items.Add(tempFileInfo.Name);
                ddlAG2ThemeSelect.Items.Add(tempFileInfo.Name);   
                ddlTGFullscreenThemeSelect.Items.Add(tempFileInfo.Name);
                ddlImageCarouselFullScreenThemeSelect.Items.Add(tempFileInfo.Name);
                ddlStreamingThemeSelect.Items.Add(tempFileInfo.Name);
                ddlVGSelectCSS.Items.Add(tempFileInfo.Name);
                ddlSSThemeSelect.Items.Add(tempFileInfo.Name);
                ddlICThemeSelect.Items.Add(tempFileInfo.Name);
                ddlImageSliderThemeSelect.Items.Add(tempFileInfo.Name);
                ddlVerticalThemeSelect.Items.Add(tempFileInfo.Name);
                ddlVG2SelectCSS.Items.Add(tempFileInfo.Name);
                ddlVG3SelectCSS.Items.Add(tempFileInfo.Name);
            }


            // The stored values are strings copied as they are. VGColumns fills two boxes and
            // SSImageWidth fills both the slideshow width and the player width.
            tbTGItems.Text = myappSettings.TGItemsPerPage;
            tbSSTBWidth.Text = myappSettings.SSImageWidth;
            tbSSTHHeight.Text = myappSettings.SSImageHeight;

            tbSSTHumbHeight.Text = myappSettings.SSThumbImageHeight;
            tbSSTHumbwidth.Text = myappSettings.SSThumbImageWidth;

            tbSSTBOverlaySize.Text = myappSettings.OverlaySize;
            tbSSTBOveryOpacity.Text = myappSettings.OverlayOpacity;
            tbSSTBOverlayTextColor.Text = myappSettings.OverlayTextColor;

            tbSSTBTransition.Text = myappSettings.TransitionInterval;
            tbSSTNFilmStripSize.Text = myappSettings.FilmStripSize;
            // Convert.ToBoolean takes "True" or "False" in any case and returns false for null.
            // Any other text throws FormatException.
            cbSlideShowThumbnailsFilmStrip.Checked = Convert.ToBoolean(myappSettings.FilmStrip);
            cbSlideShowThumbnailsMainPanel.Checked = Convert.ToBoolean(myappSettings.ShowPanel);

            tbAGSNumberOfItems.Text = myappSettings.VGColumns;
            tbAGSPlayerWidth.Text = myappSettings.SSImageWidth;

            tbVGItemsPerPage.Text = myappSettings.VGColumns;

            // Panel image size always starts at "0" here and is not read from the stored settings.
            tbPanelImageWidth.Text = "0";
            tbPanelImageHeight.Text = "0";

        }
        /// <summary>
        /// Copies each PortfolioProSettings value into its control. Enum values are matched to list
        /// items by their integer value, so every such value must exist as an item value or setting
        /// SelectedValue throws.
        /// </summary>
        private void BindPortfolioProSettings(PortfolioProSettings settings)
        {
            //mediaSettings

            cbPortfolioProShowMediaTitle.Checked = settings.ShowTitle;
            cbPortfolioProShowMediaDescription.Checked = settings.ShowDescription;
            tbPortfolioProThumbnailWidth.Text = settings.ThumbnailWidth.ToString();
            tbPortfolioProThumbnailHeight.Text = settings.ThumbnailHeight.ToString();
            tbPortfolioProItemsperPage.Text = settings.ItemsPerPage.ToString();

            cbPortfolioProDisplayNestedGalleries.Checked = settings.DisplayNestedGalleries;
            // The handler is run after Checked is set so that whatever it changes from the new
            // state is applied. It is passed null arguments, so it must not read sender or e.
            cbPortfolioProDisplayNestedGalleries_CheckedChanged(null, null);

            cbPortfolioProSelectAllNestedGaleries.Checked = settings.DisplayAllNestedGalleries;
            // These two boxes are written again further down. The vertical box ends up holding
            // ItemsGapVertical.
            tbPortfolioProGapHorizontal.Text = settings.ItemsGapHorizontal.ToString();
            tbPortfolioProGapVertical.Text = settings.ItemsGapHorizontal.ToString();
            cbPortfolioProSelectAllNestedGaleries_CheckedChanged(null, null);

            // For example, an animation type whose integer value is 2 selects the item whose value
            // is "2".
            ddlPortfolioProNestedAnimationType.SelectedValue = ((int) settings.NestedGalleriesAnimationType).ToString();
            ddlPortfolioProNestedNavigationType.SelectedValue = ((int) settings.NestedNavigationType).ToString();


            

            cbPortfolioProShowGalleryMediaCounter.Checked = settings.ShowGalleryMediaCounter;
            ddlPortfolioProCaptionAnimationType.SelectedValue = ((int)settings.CaptionAnimation).ToString();
            ddlPortfolioProGridAdjustment.SelectedValue = ((int) settings.GridAdjustment).ToString();

            tbPortfolioProGapHorizontal.Text = settings.ItemsGapHorizontal.ToString();
            tbPortfolioProGapVertical.Text = settings.ItemsGapVertical.ToString();


            


            ddlPortfolioProImagesDisplayType.SelectedValue = ((int)settings.ImagesDisplayType).ToString();
            tbPortfolioProImagesDisplaySpeed.Text = settings.DisplayTypeSpeed.ToString();

            rblPortfolioProOpenInLightbox.SelectedValue = ((int) settings.LightboxType).ToString();
            cbPortfolioProShowImageCounter.Checked = settings.ShowImageCounter;
            cbPortfolioProShowTitleInLightbox.Checked = settings.ShowTitleInLightbox;
            cbPortfolioProShowDescriptionInLightbox.Checked = settings.ShowDescriptionInLightbox;
            cbPortfolioProShowSubtitle.Checked = settings.ShowSubtitle;

            ddlPortfolioProInlinePosition.SelectedValue = ((int) settings.InlinePosition).ToString();

            // The inline-position row is shown only when the lightbox is attached to the media,
            // since only that type uses the position.
            if (settings.LightboxType == LightboxTypes.AttachedToMedia)
            {
                trPortfolioProInlinePostion.Visible = true;
            }
            else
            {
                trPortfolioProInlinePostion.Visible = false;
            }            

            // A saved theme that is not in the list is skipped, so the list keeps its current
            // selection and nothing is thrown.
            if (ddlPortfolioProThemeSelection.Items.FindByValue(settings.CssTheme) != null)
            {
                ddlPortfolioProThemeSelection.SelectedValue = settings.CssTheme;
            }

            // Unlike the theme, these sorting values are set without a check, so they must match
            // existing items.
            ddlPortfolioProSorting.SelectedValue = settings.MediaSorting;
            rblPortfolioProSorting.SelectedValue = settings.MediaSortingAscType;

            cbPortfolioProShowAllButton.Checked = settings.ShowAllButton;
            // Runs after Checked is set so the all-button controls follow the loaded state. The
            // position is set next either way.
            cbPortfolioProShowAllButton_CheckedChanged(null,null);
            ddlPortfolioProAllButtonPosition.SelectedValue = ((int) settings.AllButtonPosition).ToString();
            // The target is trimmed first, so stored padding such as " _blank " still matches the
            // "_blank" item.
            ddlPortfolioProDetailTarget.SelectedValue = settings.MediaUrlTarget.Trim();

            cbPortfolioProEnableWebpImages.Checked = settings.EnableWebpImages;
            tbPortfolioProWebpImageQuality.Text = settings.WebpImageQuality.ToString();

            
            // Marks a preset as selected when its name appears anywhere in the template name. A
            // template "Dark Classic" marks both "Dark" and "Classic", and an empty preset name
            // matches every template.
            foreach (DataListItem dt in dlPortfolioProPresets.Items)
            {
                HiddenField hf_presetName = (HiddenField)dt.FindControl("hf_presetName");
                
                if (settings.TempalteName.Contains(hf_presetName.Value))
                {
                    dt.CssClass = "selected";
                }
            }

            // JPEG quality is written last, separately from the WebP quality above.
            tbJpegQuality.Text= settings.JpegQuality.ToString();
        }
        
        #endregion
    }
}
