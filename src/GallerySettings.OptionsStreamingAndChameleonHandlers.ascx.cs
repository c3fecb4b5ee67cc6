/*
 * Handles postbacks from the gallery settings control. Most handlers copy one control's state onto
 * dependent controls: a checkbox turns sort lists, option panels or linked checkboxes on or off,
 * and list selections switch size boxes and fill in defaults. The streaming and Chameleon save
 * handlers check the form, remove the module's stored settings and write new ones. Each
 * save-and-close handler runs its save first and then redirects to the active tab. It stays on the
 * page when the shared saveFailed flag or the main-gallery label shows that the save did not
 * complete, so the save must run before those checks.
 */
namespace LanraVex.Modules.LanraVexGallery{
    using System;
    using System.IO;
    using System.Xml.Serialization;
    using DotNetNuke.Common;
    using DotNetNuke.Common.Lists;
    using DotNetNuke.Entities.Modules;
    using DotNetNuke.Entities.Portals;
    using DotNetNuke.Entities.Users;
    using DotNetNuke.Security.Permissions;
    using DotNetNuke.Security.Roles;
    using DotNetNuke.Services.Exceptions;
    using DotNetNuke.Services.Localization;
    using System.Data;
    using System.Web.UI.WebControls;

    public partial class GallerySettings : PortalModuleBase
    {
        /// <summary>
        /// Enables the nested gallery checklist only while show-all is unchecked. Both branches
        /// then call the same data-bound handler, so the list is refreshed whichever way the box is
        /// set.
        /// </summary>
        protected void cbASSNestedShowAllGalleries_CheckedChanged(object sender, EventArgs e)
        {
           if (cbASSNestedShowAllGalleries.Checked )
           {
               cblASSNestedGallerySelection.Enabled = false;
               cblTGNGGallerySelection_DataBound(sender, e);
           }
           else
           {
               cblASSNestedGallerySelection.Enabled = true;
               cblTGNGGallerySelection_DataBound(sender, e);
           }
        }

        /// <summary>
        /// Sets proportional resize to the opposite of the sync-effects box. The next handler does
        /// the reverse, so after either postback the two boxes hold opposite values.
        /// </summary>
        protected void cbASSNestedResizeCrop_CheckedChanged(object sender, EventArgs e)
        {
            if (cbASSSyncEffects.Checked)  
            {
                cbASSNestedProportionalyResize.Checked = false;
            }
            else
            {
                cbASSNestedProportionalyResize.Checked = true;
            }
        }

        /// <summary>
        /// Unchecks sync effects when proportional resize is checked and checks it when
        /// proportional resize is cleared, so the pair is never both on or both off after this
        /// postback.
        /// </summary>
        protected void cbASSNestedProportionalyResize_CheckedChanged(object sender, EventArgs e)
        {
            if (cbASSNestedProportionalyResize.Checked)
            {
                cbASSSyncEffects.Checked = false;
            }
            else
            {
                cbASSSyncEffects.Checked = true;
            }
        }
    
        /// <summary>
        /// Decides whether a nested gallery choice is valid before saving the advanced slideshow
        /// settings and closing the page.
        /// </summary>
        protected void btnAdvancedSlideShowSaveClose_Click(object sender, EventArgs e)
        {
            lblASSGalleryStatus.Text = "";
            lblASSNoNestedGalleryError.Visible = false;

            // DoProceed starts true, but the checks below set it again. An empty checklist or one
            // with no selected item gives false. Show-all overrides that only when the list has
            // items. An unchecked display-nested box overrides everything. Example: 3 items, none
            // selected, show-all checked gives true. An empty list with show-all checked gives
            // false unless nested display is off.
            bool DoProceed = true;

            if (this.cblASSNestedGallerySelection.Items.Count == 0)
            {
                DoProceed = false;
            }
            else
            {
                DoProceed = false;
                foreach (ListItem li in this.cblASSNestedGallerySelection.Items)
                {
                    if (li.Selected)
                    {
                        DoProceed = true;
                    }
                }
            }

            // Show-all counts only when there is at least one gallery to show, so an empty list is
            // still refused here.
            if (this.cblASSNestedGallerySelection.Items.Count > 0)
            {
                if (cbASSNestedShowAllGalleries.Checked)
                {
                    DoProceed = true;
                }
            }

            // When nested galleries are not displayed, the nested selection does not matter and
            // the save always proceeds.
            if (cbASSDisplayNestedGalleries.Checked == false)
            {
                DoProceed = true;
            }

            // The redirect runs only after the save returns, and not when it was refused or failed.
            // A successful save's status label is not seen, because the page is left at once.
            if (DoProceed)
            {
                // After the save returns, a visible main-gallery label or a set saveFailed flag
                // keeps the user on the page so the message is seen. Otherwise the redirect leaves
                // for the active tab.
                this.btnAdvancedSlideShowSaveSettings_Click(sender, e);
                if (lblSelectMainGallery.Visible || saveFailed)
                {
                    return;
                }
                UrlHelpers.Redirect(Response, Globals.NavigateURL(PortalSettings.ActiveTab.TabID, "", ""));
            }
            else
            {
                lblASSNoNestedGalleryError.Visible = true;
            }
        }

        /// <summary>
        /// The new-window option only matters when items open their media URL, so it is enabled
        /// only while that box is checked.
        /// </summary>
        protected void cbASSGalleryOpenMediaUrl_CheckedChanged(object sender, EventArgs e)
        {
            if (cbASSGalleryOpenMediaUrl.Checked)
            {
                cbASSOpenMediaUrlNewWindow.Enabled = true;
            }
            else
            {
                cbASSOpenMediaUrlNewWindow.Enabled = false;
            }
        }

        /// <summary>
        /// While media is randomized, a sort field and direction have no effect, so both are
        /// disabled. The handlers below apply the same rule to each gallery type's own sort
        /// controls.
        /// </summary>
        protected void cbLightBoxRandomizeMedia_CheckedChanged(object sender, EventArgs e)
        {
            ddlLBMediaSorting.Enabled = !cbLightBoxRandomizeMedia.Checked;
            rblLightboxSortingAscending.Enabled = !cbLightBoxRandomizeMedia.Checked;
        }

        protected void cbSlideShowRandomizeMedia_CheckedChanged(object sender, EventArgs e)
        {
            ddlSlideShowMediaSort.Enabled = !cbSlideShowRandomizeMedia.Checked;
            rblSlideShowMediaSortType.Enabled = !cbSlideShowRandomizeMedia.Checked;
        }

        protected void cbSlideShowThumbnailsRandomizeMedia_CheckedChanged(object sender, EventArgs e)
        {
            ddlSSTNMediaSort.Enabled = !cbSlideShowThumbnailsRandomizeMedia.Checked;
            rblSSTNMediaSort.Enabled = !cbSlideShowThumbnailsRandomizeMedia.Checked;
        }

        protected void cbSlideShowThumbnails2RandomizeMedia_CheckedChanged(object sender, EventArgs e)
        {
            ddlSSTN2MediaSort.Enabled = !cbSlideShowThumbnails2RandomizeMedia.Checked;
            rblSSTN2MediaSortType.Enabled = !cbSlideShowThumbnails2RandomizeMedia.Checked;
        }

        protected void cbSlideshowWithThumbnails3RandomizeMedia_CheckedChanged(object sender, EventArgs e)
        {
            ddlSSTN3MediaSort.Enabled = !cbSlideshowWithThumbnails3RandomizeMedia.Checked;
            rblSSTN3MediaSortType.Enabled = !cbSlideshowWithThumbnails3RandomizeMedia.Checked;
        }

        protected void cbASSRandomizeMedia_CheckedChanged(object sender, EventArgs e)
        {
            ddlASSMediaSort.Enabled = !cbASSRandomizeMedia.Checked;
            rblASSMediaSortType.Enabled = !cbASSRandomizeMedia.Checked;
        }

        protected void cbImageSliderRandomizeMedia_CheckedChanged(object sender, EventArgs e)
        {
            ddlImageSliderMediaSort.Enabled = !cbImageSliderRandomizeMedia.Checked;
            rblImageSliderMediaSortType.Enabled = !cbImageSliderRandomizeMedia.Checked;
        }

        protected void cbImageCarouselRandomizeMedia_CheckedChanged(object sender, EventArgs e)
        {
            ddlImageCarouselMediaSort.Enabled = !cbImageCarouselRandomizeMedia.Checked;
            rblImageCarouselMediaSortType.Enabled = !cbImageCarouselRandomizeMedia.Checked;
        }

        protected void cbVerticalCarouselRandomizeMedia_CheckedChanged(object sender, EventArgs e)
        {
            ddlVerticalCarouselMediaSort.Enabled = !cbVerticalCarouselRandomizeMedia.Checked;
            rblVerticalCarouselMediasortType.Enabled = !cbVerticalCarouselRandomizeMedia.Checked;
        }

        protected void cbVideoGalleryRandomizeMedia_CheckedChanged(object sender, EventArgs e)
        {
            ddlVideoGalleryMediaSort.Enabled = !cbVideoGalleryRandomizeMedia.Checked;
            rblVideoGalleryMediaSortType.Enabled = !cbVideoGalleryRandomizeMedia.Checked;
        }

        protected void cbVideoGallery2RandomizeMedia_CheckedChanged(object sender, EventArgs e)
        {
            ddlVideoGallery2MediaSort.Enabled = !cbVideoGallery2RandomizeMedia.Checked;
            rblVideoGallery2MediaSortType.Enabled = !cbVideoGallery2RandomizeMedia.Checked;
        }

        protected void cbVideoGallery3RandomizeMedia_CheckedChanged(object sender, EventArgs e)
        {
            ddlVideoGallery3MediaSort.Enabled = !cbVideoGallery3RandomizeMedia.Checked;
            rblVideoGallery3MediaSortType.Enabled = !cbVideoGallery3RandomizeMedia.Checked;
        }
        
        protected void cbAudioGalleryRandomizeMedia_CheckedChanged(object sender, EventArgs e)
        {
            ddlAudioGalleryMediaSort.Enabled = !cbAudioGalleryRandomizeMedia.Checked;
            rblAudioGalleryMediaSortType.Enabled = !cbAudioGalleryRandomizeMedia.Checked;

        }

        protected void cbAudioGallery2RandomizeMedia_CheckedChanged(object sender, EventArgs e)
        {
            ddlAudioGallery2MediaSort.Enabled = !cbAudioGallery2RandomizeMedia.Checked;
            rblAudioGallery2MediaSortType.Enabled = !cbAudioGallery2RandomizeMedia.Checked;
        }

        /// <summary>
        /// Shows the download options panel only while the download link is turned on. The panel
        /// handlers below follow the same visible-equals-checked rule.
        /// </summary>
        protected void cbLightBoxShowDownloadLink_CheckedChanged(object sender, EventArgs e)
        {
            pnlLightboxDownloadOptions.Visible = cbLightBoxShowDownloadLink.Checked;
        }

        /// <summary>
        /// Runs once per grid row as the download roles grid binds.
        /// </summary>
        protected void gvLightboxDownloadRoles_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // FindControl returns null for rows that have no control with this resolved ID, and
            // those rows are skipped.
            Label currentRole = (Label)e.Row.FindControl(StringTable.StringResolver.Get(8240));

            if (currentRole != null)
            {
                // On the row whose role name equals the portal's administrator role, the role's
                // checkbox is disabled so that row cannot be changed from this grid.
                if (currentRole.Text == this.PortalSettings.AdministratorRoleName)
                {
                    CheckBox cb = (CheckBox)e.Row.FindControl(StringTable.StringResolver.Get(8268));
                    cb.Enabled = false;
                    cb.Dispose();
                }
                currentRole.Dispose();
            }
        }

        protected void cbLightboxPortfolioShowArrows_CheckedChanged(object sender, EventArgs e)
        {
            cbLightboxPortfolioAutoHideArrows.Enabled = cbLightboxPortfolioShowArrows.Checked;
            ddlLightboxPortfolioArrows.Enabled = cbLightboxPortfolioShowArrows.Checked;
        }

        /// <summary>
        /// One resolved menu-style value disables the drop-down style list and allows slidable
        /// titles. Any other value does the reverse and also unchecks slidable titles, so no hidden
        /// checked value is left behind.
        /// </summary>
        protected void ddlLightboxPortfolioMenuStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddlLightboxPortfolioMenuStyle.SelectedValue == StringTable.StringResolver.Get(13438))
            {
                ddlLightboxPortfolioDropDownStyle.Enabled = false;
                cbLightboxPortfolioSlidableTitles.Enabled = true;
            }
            else
            {
                ddlLightboxPortfolioDropDownStyle.Enabled = true;
                cbLightboxPortfolioSlidableTitles.Enabled = false;
                cbLightboxPortfolioSlidableTitles.Checked = false;
            }

            // The menu width box is enabled only for either of two resolved menu-style values. It
            // is disabled for all others.
            if (ddlLightboxPortfolioMenuStyle.SelectedValue == StringTable.StringResolver.Get(23090) || ddlLightboxPortfolioMenuStyle.SelectedValue == StringTable.StringResolver.Get(23102))
            {
                tbPortfolioMenuWidth.Enabled = true;
            }
            else
            {
                tbPortfolioMenuWidth.Enabled = false;
            }
        }

        protected void cbLightboxEnableFullscreen_CheckedChanged(object sender, EventArgs e)
        {
            pnlLightboxFullscreenOptions.Visible = cbLightboxEnableFullscreen.Checked;
        }

        /// <summary>
        /// The menu style list can be changed only while the nested navigation bar is shown.
        /// </summary>
        protected void cbPortfolioGalleryNestedShowNavigationBar_CheckedChanged(object sender, EventArgs e)
        {
            ddlLightboxPortfolioMenuStyle.Enabled = cbPortfolioGalleryNestedShowNavigationBar.Checked;
        }

        protected void cbImageCarouselEnableFullscreen_CheckedChanged(object sender, EventArgs e)
        {
            pnlImageCarouselFullscreenOptions.Visible = cbImageCarouselEnableFullscreen.Checked;
        }

        protected void cbPortfolioShowDownloadLink_CheckedChanged(object sender, EventArgs e)
        {
            pnlPortfolioDownloadOptions.Visible = cbPortfolioShowDownloadLink.Checked;
        }

        /// <summary>
        /// Same rule as the lightbox grid: on the administrator role's row, the download checkbox
        /// is disabled. The label and checkbox are found by this grid's own resolved IDs.
        /// </summary>
        protected void gvPortfolioDownloadRoles_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            Label currentRole = (Label)e.Row.FindControl(StringTable.StringResolver.Get(10228));
            if (currentRole != null)
            {
                if (currentRole.Text == this.PortalSettings.AdministratorRoleName)
                {
                    CheckBox cb = (CheckBox)e.Row.FindControl(StringTable.StringResolver.Get(10256));
                    cb.Enabled = false;
                    cb.Dispose();
                }
                currentRole.Dispose();
            }

        }

        /// <summary>
        /// Each social-sharing handler in this group shows its options panel only while its own
        /// checkbox is checked.
        /// </summary>
        protected void cbVideoGallery2ShowSocialSharing_CheckedChanged(object sender, EventArgs e)
        {
            pnlVideoGallery2SocialSharingOptions.Visible = cbVideoGallery2ShowSocialSharing.Checked;
        }

        protected void cbVideoGallery3ShowSocialSharing_CheckedChanged(object sender, EventArgs e)
        {
            pnlVideoGallery3SocialSharingOptions.Visible = cbVideoGallery3ShowSocialSharing.Checked;
        }

        protected void cbVideoGalleryShowSocialSharing_CheckedChanged(object sender, EventArgs e)
        {
            pnlVideoGallerySocialSharingOptions.Visible = cbVideoGalleryShowSocialSharing.Checked;
        }

        protected void cbAudioGalleryShowSocialSharing_CheckedChanged(object sender, EventArgs e)
        {
            pnlAudioGallerySocialSharingOptions.Visible = cbAudioGalleryShowSocialSharing.Checked;
        }

        protected void cbAudioGallery2ShowSocialSharing_CheckedChanged(object sender, EventArgs e)
        {
            pnlAudioGallery2SocialSharingOptions.Visible = cbAudioGallery2ShowSocialSharing.Checked;
        }

        protected void cbLighboxShowSharingButtons_CheckedChanged(object sender, EventArgs e)
        {
            pnlLightboxSharingButtonsOptions.Visible = cbLighboxShowSharingButtons.Checked;
        }

        protected void cbPortfolioShowSharingButtons_CheckedChanged(object sender, EventArgs e)
        {
            pnlPortfolioSharingButtonsOptions.Visible = cbPortfolioShowSharingButtons.Checked;
        }

        #region Streaming Gallery
        /// <summary>
        /// Saves the streaming gallery settings. It clears the stored settings, records the chosen
        /// template, copies the form into the class's myappSettings object, and writes that object
        /// as XML to a per-module file. Then it reports success and clears the portal's gallery
        /// cache.
        /// </summary>
        protected void btnStreamingGallerySave_Click(object sender, EventArgs e)
        {
            try
            {
                // Stored settings are removed first, and the insert that follows records the
                // streaming template under a resolved prefix joined to the selected template
                // value.
                this.DisableCommunityMode();
                        GravityGalleryController.DeleteSettings(ModuleId);
                        DataAcess.InsertUpdateGallerySettings(ModuleId, StringTable.StringResolver.Get(23116) + ddlSTreamingTemplateSelect.SelectedValue);

                        // From here the streaming form is copied into myappSettings. Boolean
                        // options are stored as text through Checked.ToString(), which gives
                        // "True" or "False".
                        myappSettings.DisplayControl = ddlSTreamingTemplateSelect.SelectedValue;
                        myappSettings.PortalSharing = ddlPortalSharing.SelectedValue;

                        // Padding and opacity receive the same resolved string, and the lightbox
                        // title another. None of these come from the form.
                        myappSettings.LightboxPadding = StringTable.StringResolver.Get(7512);
                        myappSettings.LightboxOpacity = StringTable.StringResolver.Get(7512);
                        myappSettings.LightboxTitle = StringTable.StringResolver.Get(930);
                        lblVideoGalleryStatus.Text = "";
                        myappSettings.RTMPServer = tbStreanigVideoRTMPurl.Text;
                        myappSettings.RTMPFileURL = tbStreanigVideoURL.Text;
                        myappSettings.VGCSSFile = ddlStreamingThemeSelect.SelectedValue.ToString();
                        myappSettings.LightboxType = rblLightboxType.SelectedValue;
                        myappSettings.ShowMediaTitle = cbStreamingShowMediaTitle.Checked.ToString();
                        myappSettings.ShowMediaDescription = cbStreamingShowMediaDescrition.Checked.ToString();
                        myappSettings.SSImageWidth = tbStreamingWith.Text;
                        myappSettings.SSImageHeight = tbStreamingHeight.Text;
                        myappSettings.SocialSharingButtons = cbStreamingShowSocialSharing.Checked.ToString();
                        myappSettings.OpenSocialSharingonButton = cbStreamigSSOpenOnButton.Checked.ToString();
                        // The RTMP title and description boxes are stored in the FilmStrip and
                        // FilmStripSize properties, and these properties carry them into the XML.
                        myappSettings.FilmStrip = tbRTMPTitle.Text;
                        myappSettings.FilmStripSize = tbRTMPtDescription.Text;

                        // The serializer is built for SSSettings, the type that myappSettings is
                        // written as.
                        XmlSerializer serializeranim2 = new XmlSerializer(typeof(SSSettings));

                        // The fields below are taken from the shared main-gallery and video
                        // gallery controls, so they are saved with the streaming settings as well.
                        myappSettings.GalleryID = ddlGallerySelect.SelectedValue.ToString();
                        myappSettings.DisplayType = rblDisplaySelect.SelectedValue.ToString();
                        myappSettings.ShowMediaLink = cbVideoGalleryShowMediaLink.Checked.ToString();
                        myappSettings.VGColumns = tbVGItemsPerPage.Text;
                        myappSettings.VGSkin = ddlChameleonGalleryVPSelectTheme.SelectedValue.ToString();
                        myappSettings.VGNumOfColumns = tbVGNumberOfCols.Text;
                        myappSettings.ShowDescription = cbVideoGalleryShowDescription.Checked.ToString();
                        myappSettings.InfoButton = cbVideoGalleryShowMediaDescriptionInVideo.Checked.ToString();
                        myappSettings.StartPhoto = cbVideoGalleryUseThumbnailAsStartPhoto.Checked.ToString();
                        myappSettings.PlayOnLoad = cbVideoGalleryPlayOnLoad.Checked.ToString();
                        myappSettings.InitialVolume = tbVGInitialVolume.Text;
                        myappSettings.AllowFullscren = cbVideoGalleryAllowFullscreen.Checked.ToString();
                        myappSettings.RandomizeMedia = cbVideoGalleryRandomizeMedia.Checked.ToString();
                        myappSettings.UseFlowPlayer = ddlSelectVideoPlayer.SelectedValue;
                        myappSettings.MediaSorting = ddlVideoGalleryMediaSort.SelectedValue;
                        myappSettings.MediaSortingAscType = rblVideoGalleryMediaSortType.SelectedValue;
                        myappSettings.VideoGalleryPagging = cbVideoGalleryShowPaging.Checked.ToString();
                        // Upload roles are written as empty and blog integration as a fixed
                        // resolved value, whatever the form holds.
                        myappSettings.RolesToUpload = "";
                        myappSettings.EbnableUserUpload = cbEnableUserUpload.Checked.ToString();
                        myappSettings.ShowEnterUrl = cbShowEnterUrl.Checked.ToString();
                        myappSettings.UploadResize = cbResizeImages.Checked.ToString();
                        myappSettings.UploadResizeHeight = tbImageUploadResizeHeight.Text;
                        myappSettings.UploadResizeWidth = tbImageUploadResizeWidth.Text;

                        // Stored upload settings for the module are deleted here. The remaining
                        // upload options are kept only in the XML written below.
                        DataAcess.DeleteUploadSettings(ModuleId);

                        myappSettings.ApproveMedia = cbApproveMedia.Checked.ToString();
                        myappSettings.IntegrateBlog = StringTable.StringResolver.Get(7520);
                        myappSettings.QueryString = tbQueryString.Text;

                        StreamWriter SW = null;
                        // The file path is the control's folder plus the module id plus a resolved
                        // suffix, mapped to disk, so each module instance has its own settings
                        // file that is overwritten on each save.
                        SW = new StreamWriter(Server.MapPath(ControlPath + ModuleId.ToString() + StringTable.StringResolver.Get(7970)));
                        serializeranim2.Serialize(SW, myappSettings);
                        SW.Close();

                // The success message and its CSS class are set only after the file has been
                // written, because any earlier exception jumps to the catch block.
                lblStreamingVideoStatus.Text = Localization.GetString(StringTable.StringResolver.Get(8324), LocalResourceFile);
                lblStreamingVideoStatus.CssClass = StringTable.StringResolver.Get(8364);

                    // Cached gallery data for the whole portal is cleared so pages pick up the new
                    // settings.
                    CacheController.ClearGalleryCacheByPortal(PortalId);
            }
            catch (Exception exc)
            {
                // Any exception sets saveFailed, which the save-and-close handlers read to cancel
                // their redirect, and the error is then passed to the module's exception handling.
                saveFailed = true;
                Exceptions.ProcessModuleLoadException(this, exc);
            }
        }

        protected void btnStreamingGallerySaveClose_Click(object sender, EventArgs e)
        {
            // Errors caught inside the save keep the page, so they are seen; otherwise the redirect
            // follows.
            this.btnStreamingGallerySave_Click(sender, e);
            // Only saveFailed is checked here, because the streaming save has no main-gallery
            // check.
            if (saveFailed)
            {
                return;
            }

            UrlHelpers.Redirect(Response, Globals.NavigateURL(PortalSettings.ActiveTab.TabID, "", ""));
        }

        protected void cbStreamingShowSocialSharing_CheckedChanged(object sender, EventArgs e)
        {
            pnlStreamigSocialSharingOptions.Visible = cbStreamingShowSocialSharing.Checked;
        }
        #endregion


        #region Chameleon Gallery
        /// <summary>
        /// Saves Chameleon gallery settings. It first requires a main gallery, then applies the
        /// same nested-gallery rule as the close handler, and only then deletes and rewrites the
        /// settings.
        /// </summary>
        protected void btnChameleonGallerySave_Click(object sender, EventArgs e)
        {
            try
            {
                    // A SelectedIndex of -1 means no main gallery is chosen. The label stays
                    // visible, which the save-and-close handler reads to stay on the page.
                    if (ddlGallerySelect.SelectedIndex == -1)
                    {
                        lblSelectMainGallery.Visible = true;
                        lblSelectMainGallery.Focus();
                        ddlGallerySelect.Focus();
                    }
                    else
                    {
                        lblSelectMainGallery.Visible = false;
                            lblChameleonGalleryStatus.Text = "";
                            lblChameleonGalleryNoNestedGalleryError.Visible = false;

                            // Same DoProceed rule as the advanced slideshow: a selected item,
                            // show-all with a non-empty list, or nested display turned off lets
                            // the save go ahead.
                            bool DoProceed = true;

                            if (this.cblChameleonGalleryNestedGallerySelection.Items.Count == 0)
                            {
                                DoProceed = false;
                            }
                            else
                            {
                                DoProceed = false;
                                foreach (ListItem li in this.cblChameleonGalleryNestedGallerySelection.Items)
                                {
                                    if (li.Selected)
                                    {
                                        DoProceed = true;
                                    }
                                }
                            }

                            if (this.cblChameleonGalleryNestedGallerySelection.Items.Count > 0)
                            {
                                if (cbChameleonGalleryNestedShowAllGalleries.Checked)
                                {
                                    DoProceed = true;
                                }
                            }

                            // With nested display off, the nested checklist is ignored, even when
                            // it is empty.
                            if (cbChameleonGalleryDisplayNestedGalleries.Checked == false)
                            {
                                DoProceed = true;
                            }

                            if (DoProceed)
                            {
                                // Stored settings are deleted only after the nested check has
                                // passed, so a refused save leaves them in place.
                                GravityGalleryController.DeleteSettings(ModuleId);
                                //Save Settings
                                SaveChameleonSettings(ModuleId.ToString() + StringTable.StringResolver.Get(16612));
                            }
                            else
                            {
                                // A refused save shows the nested error and moves focus to the
                                // show-all box, the quickest way to satisfy the rule.
                                lblChameleonGalleryNoNestedGalleryError.Visible = true;
                                cbChameleonGalleryNestedShowAllGalleries.Focus();
                            }
                    }
            }
            catch (Exception exc)
            {
                saveFailed = true;
                Exceptions.ProcessModuleLoadException(this, exc);
            }
        }

        /// <summary>
        /// Shows the nested options panel while nested galleries are displayed. On showing it, the
        /// thumb position handler runs so the width and height boxes match the current position.
        /// </summary>
        protected void cbChameleonGalleryDisplayNestedGalleries_CheckedChanged(object sender, EventArgs e)
        {
            if (cbChameleonGalleryDisplayNestedGalleries.Checked)
            {
                pnlChameleonGalleryNestedGalleriesOptions.Visible = true;
                // Without this call, the size boxes could keep their enabled state from before the
                // panel was hidden, because that handler only runs when the position list itself
                // changes.
                rblChameleonGalleryNGThumbPositionLRTB_SelectedIndexChanged(sender, e);
            }
            else
            {
                pnlChameleonGalleryNestedGalleriesOptions.Visible = false;
            }
        }

        protected void cblChameleonGalleryNestedGallerySelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lblChameleonGalleryNoNestedGalleryError.Visible = false;
        }

        /// <summary>
        /// Checking show-all disables the manual checklist. Each state refreshes it through a
        /// different data-bound handler.
        /// </summary>
        protected void cbChameleonGalleryNestedShowAllGalleries_CheckedChanged(object sender, EventArgs e)
        {
            if (cbChameleonGalleryNestedShowAllGalleries.Checked)
            {
                cblChameleonGalleryNestedGallerySelection.Enabled = false;
                cblCamGalleryGallerySelection_DataBound(sender, e);
            }
            else
            {
                cblChameleonGalleryNestedGallerySelection.Enabled = true;
                cblCamGalleryGallerySelection_DataBound2(sender, e);
            }
        }

        /// <summary>
        /// Opening the media URL and opening in the lightbox are exclusive. While the URL box is
        /// checked, the lightbox box is cleared and locked, and the new-window option becomes
        /// available.
        /// </summary>
        protected void cbChameleonGalleryGalleryOpenMediaUrl_CheckedChanged(object sender, EventArgs e)
        {
            if (cbChameleonGalleryGalleryOpenMediaUrl.Checked)
            {
                cbChameleonGalleryOpenMediaUrlNewWindow.Enabled = true;
                // The lightbox box is unchecked as well as disabled, so no checked but locked
                // value is saved.
                cbChameleonGalleryOpenInLightbox.Checked = false;
                cbChameleonGalleryOpenInLightbox.Enabled = false;
            }
            else
            {
                cbChameleonGalleryOpenMediaUrlNewWindow.Enabled = false;
                cbChameleonGalleryOpenInLightbox.Enabled = true;
            }
        }

        protected void cbChameleonGalleryRandomizeMedia_CheckedChanged(object sender, EventArgs e)
        {
            ddlChameleonGalleryMediaSort.Enabled = !cbChameleonGalleryRandomizeMedia.Checked;
            rblChameleonGalleryMediaSortType.Enabled = !cbChameleonGalleryRandomizeMedia.Checked;
        }

        /// <summary>
        /// Checks the nested selection before the save, so a clear error is shown without entering
        /// the save when the rule fails.
        /// </summary>
        protected void btnChameleonGallerySaveClose_Click(object sender, EventArgs e)
        {
            this.lblChameleonGalleryStatus.Text = "";
            lblChameleonGalleryNoNestedGalleryError.Visible = false;

            // Example: nested display on, 2 items, one selected, show-all off. The loop sets true
            // and the save runs. With no item selected, DoProceed stays false and the error label
            // is shown.
            bool DoProceed = true;

            if (this.cblChameleonGalleryNestedGallerySelection.Items.Count == 0)
            {
                DoProceed = false;
            }
            else
            {
                DoProceed = false;
                foreach (ListItem li in this.cblChameleonGalleryNestedGallerySelection.Items)
                {
                    if (li.Selected)
                    {
                        DoProceed = true;
                    }
                }
            }

            if (this.cblChameleonGalleryNestedGallerySelection.Items.Count > 0)
            {
                if (cbChameleonGalleryNestedShowAllGalleries.Checked)
                {
                    DoProceed = true;
                }
            }

            if (cbChameleonGalleryDisplayNestedGalleries.Checked == false)
            {
                DoProceed = true;
            }

            if (DoProceed)
            {
                // This save runs its own main-gallery check and nested check again. A failure
                // there shows a label or error, and the page stays.
                this.btnChameleonGallerySave_Click(sender, e);
                // The save leaves lblSelectMainGallery visible when no main gallery was chosen,
                // and sets saveFailed on an exception. Either one keeps the page so the message
                // shows.
                if (lblSelectMainGallery.Visible || saveFailed)
                {
                    return;
                }
                UrlHelpers.Redirect(Response, Globals.NavigateURL(PortalSettings.ActiveTab.TabID, "", ""));
            }
            else
            {
                lblChameleonGalleryNoNestedGalleryError.Visible = true;
            }
        }

        /// <summary>
        /// Two resolved position values enable the expand option and the height box and fill in a
        /// default height. Two others disable and clear expand, enable only the width box and fill
        /// in a default width. Any other value leaves the controls as they were.
        /// </summary>
        protected void rblChameleonGalleryThumbnailPositionLRTB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == StringTable.StringResolver.Get(3690) || rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == StringTable.StringResolver.Get(3700))
            {
                cbChameleonGalleryThumbnailsExpand.Enabled = true;
                tbChameleonGalleryThumbStripWitdh.Enabled = false;
                tbChameleonGalleryThumbStripHeight.Enabled = true;
                tbChameleonGalleryThumbStripHeight.Text = StringTable.StringResolver.Get(23232);
            }

            // Expand is unchecked before it is disabled, so it cannot stay on for these positions.
            if (rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == StringTable.StringResolver.Get(3716) || rblChameleonGalleryThumbnailPositionLRTB.SelectedValue == StringTable.StringResolver.Get(3728))
            {
                cbChameleonGalleryThumbnailsExpand.Checked = false ;
                cbChameleonGalleryThumbnailsExpand.Enabled = false;
                tbChameleonGalleryThumbStripHeight.Enabled = false;
                tbChameleonGalleryThumbStripWitdh.Enabled = true;
                tbChameleonGalleryThumbStripWitdh.Text = StringTable.StringResolver.Get(23232);
            }
            
        }

        /// <summary>
        /// Same switching as the main thumbnail position, applied to the nested category strip and
        /// its own expand box.
        /// </summary>
        protected void rblChameleonGalleryNGThumbPositionLRTB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == StringTable.StringResolver.Get(3690) || rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == StringTable.StringResolver.Get(3700))
            {
                cbChameleonGalleryNestedExpand.Enabled = true;
                tbChameleonGalleryCategoryWitdh.Enabled = false;
                tbChameleonGalleryCategoryHeight.Enabled = true;
                tbChameleonGalleryCategoryHeight.Text = StringTable.StringResolver.Get(23242);
            }

            if (rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == StringTable.StringResolver.Get(3716) || rblChameleonGalleryNGThumbPositionLRTB.SelectedValue == StringTable.StringResolver.Get(3728))
            {
                cbChameleonGalleryNestedExpand.Checked = false;
                cbChameleonGalleryNestedExpand.Enabled = false;
                tbChameleonGalleryCategoryHeight.Enabled = false;
                tbChameleonGalleryCategoryWitdh.Enabled = true;
                // The nested width default uses a different resolved value from the nested height
                // default.
                tbChameleonGalleryCategoryWitdh.Text = StringTable.StringResolver.Get(4316);
            }
        }


        protected void cbChameleonGalleryShowSocialSharing_CheckedChanged(object sender, EventArgs e)
        {
            pnlChameleonGalleryShowSharing.Visible = cbChameleonGalleryShowSocialSharing.Checked;
        }

        /// <summary>
        /// Reads the open-in-lightbox box. When it is checked, both media-URL options are cleared
        /// and locked. When it is unchecked, they are re-enabled and the media-URL handler runs
        /// again.
        /// </summary>
        protected void cbChameleonGalleryNothigOnclick_CheckedChanged(object sender, EventArgs e)
        {
            if (cbChameleonGalleryOpenInLightbox.Checked)
            {
                cbChameleonGalleryOpenMediaUrlNewWindow.Enabled = false;
                cbChameleonGalleryOpenMediaUrlNewWindow.Checked = false;
                cbChameleonGalleryGalleryOpenMediaUrl.Checked = false;
                cbChameleonGalleryGalleryOpenMediaUrl.Enabled = false;
            }
            else
            {
                cbChameleonGalleryOpenMediaUrlNewWindow.Enabled = true;
                cbChameleonGalleryGalleryOpenMediaUrl.Enabled = true;
                // The media-URL handler then sets the final state. Example: the lightbox is turned
                // off while the URL box is unchecked, as the branch above left it. The handler
                // disables new-window again and re-enables the lightbox box, so only the URL box
                // ends up enabled.
                cbChameleonGalleryGalleryOpenMediaUrl_CheckedChanged(sender, e);
            }
        }

        /// <summary>
        /// One resolved player value disables the theme list and shows the player options panel.
        /// Every other value enables the theme list and hides the panel.
        /// </summary>
        protected void ddlChameleonGalleryVPSelectPlayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddlChameleonGalleryVPSelectPlayer.SelectedValue == StringTable.StringResolver.Get(930))
            {
                this.ddlChameleonGalleryVPSelectTheme.Enabled = false;
                pnlFlowPlayerOptionsChameleon.Visible = true;
            }
            else
            {
                this.ddlChameleonGalleryVPSelectTheme.Enabled = true;
                pnlFlowPlayerOptionsChameleon.Visible = false;
            }
        }
        #endregion


        #region Image Carousel
        /// <summary>
        /// Shows the carousel download options only while its download link is on.
        /// </summary>
        protected void cbImageCarouselDownloadLink_CheckedChanged(object sender, EventArgs e)
        {
            pnlImageCarouselDownloadOptions.Visible = cbImageCarouselDownloadLink.Checked;
        }

        /// <summary>
        /// As in the other role grids, the administrator role's download checkbox is disabled. The
        /// label and checkbox are found by the carousel grid's own resolved IDs.
        /// </summary>
        protected void gvImageCarouselDownloadRoles_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            Label currentRole = (Label)e.Row.FindControl(StringTable.StringResolver.Get(9220));
            if (currentRole != null)
            {
                if (currentRole.Text == this.PortalSettings.AdministratorRoleName)
                {
                    CheckBox cb = (CheckBox)e.Row.FindControl(StringTable.StringResolver.Get(9248));
                    cb.Enabled = false;
                    cb.Dispose();
                }
                currentRole.Dispose();
            }
        }
        #endregion
    }
}
