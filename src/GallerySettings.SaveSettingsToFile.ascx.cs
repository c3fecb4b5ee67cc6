/*
 * Saves the settings of whichever gallery display panel is visible to a file whose name is the
 * entered text, a dash and the portal id. The entered name must be non-empty and contain no
 * character that is invalid in a file name; otherwise an error label is shown and nothing is
 * saved. Panels are tested in a fixed order, and only the first visible one is saved, through its
 * own save method. Three branches first require a nested gallery choice when nested display is on.
 * The flash branch fills the shared myappSettings object itself, serializes it to XML and writes a
 * playlist file for the module from gallery and item rows read through data-bound grids.
 */
namespace LanraVex.Modules.LanraVexGallery
{
    using DotNetNuke.Entities.Modules;
    using DotNetNuke.Services.Exceptions;
    using DotNetNuke.Services.Localization;
    using System;
    using System.Data;
    using System.IO;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Xml;
    using System.Xml.Serialization;

    public partial class GallerySettings : PortalModuleBase
    {
        /// <summary>
        /// Runs on the save button's postback. The JPEG quality is copied into myappSettings before
        /// the name check, so the shared settings object gets the current box value whichever
        /// branch runs, and even when the name is rejected.
        /// </summary>
        protected void btnSaveSettingsToFile_Click(object sender, EventArgs e)
        {
            // Hides any filename error left from an earlier postback; only the final else makes it
            // visible again.
            this.lblSettingsFilenameError.Visible = false;
            this.myappSettings.JpegQuality = this.tbJpegQuality.Text;
            // The && short-circuits, so IsPlainFileName only sees non-empty text. Example:
            // "gallery1" passes, "" fails on length, and "a/b" fails because '/' is an invalid
            // file name character.
            if ((this.tbSettingsFile.Text.Length > 0) && IsPlainFileName(this.tbSettingsFile.Text))
            {
                // The else-if chain sets priority: if several panels were visible, only the first
                // in this order is saved. This branch has no try/catch, so an exception from
                // SaveChameleonSettings leaves the handler instead of reaching the module
                // exception handler.
                if (this.pnlChameleonGallery.Visible)
                {
                    // The composed name for text "mysettings" in portal 3 is "mysettings-3". Every
                    // branch passes the same form; only the flash branch appends ".xml" itself.
                    this.SaveChameleonSettings(this.tbSettingsFile.Text + @"-" + this.PortalId.ToString());
                    // The success text is set only after the save call returns, so a throwing save
                    // never shows it.
                    this.lblExportSettingsMessage.Text = Localization.GetString("contenthassavedmessage1.Text", this.LocalResourceFile);
                    this.lblExportSettingsMessage.CssClass = "Green";
                }
                else if (this.pnlAdvancedSlideShow.Visible)
                {
                    try
                    {
                        // Clears the status text and the nested gallery error, so the page shows
                        // only the result of this attempt.
                        this.lblASSGalleryStatus.Text = "";
                        this.lblASSNoNestedGalleryError.Visible = false;
                        // Saving is allowed when the display does not need a nested choice or one
                        // has been made. That means any nested item is ticked, or "show all" is
                        // ticked while the list has items, or nested display is off. correctSettings
                        // starts false, so it stays false only when nested display is on and no
                        // choice exists.
                        bool correctSettings = false;
                        // With an empty list the loop does nothing, and correctSettings stays
                        // false unless a later check sets it.
                        if (this.cblASSNestedGallerySelection.Items.Count != 0)
                        {
                            foreach (ListItem item in this.cblASSNestedGallerySelection.Items)
                            {
                                if (item.Selected)
                                {
                                    correctSettings = true;
                                }
                            }
                        }
                        // "Show all" counts only when the list has at least one item. With nested
                        // display on and an empty list, saving is blocked even when show-all is
                        // ticked.
                        if ((this.cblASSNestedGallerySelection.Items.Count > 0) && this.cbASSNestedShowAllGalleries.Checked)
                        {
                            correctSettings = true;
                        }
                        // Turning nested display off accepts the settings regardless of the other
                        // two checks.
                        if (!this.cbASSDisplayNestedGalleries.Checked)
                        {
                            correctSettings = true;
                        }
                        // Example: nested display ticked, four items with none selected, show-all
                        // unticked gives false, so the error path runs. Selecting any one item
                        // gives true.
                        if (correctSettings)
                        {
                            this.SaveAdvancedSlideShowSettings(this.tbSettingsFile.Text + @"-" + this.PortalId.ToString());
                            this.lblExportSettingsMessage.Text = Localization.GetString("contenthassavedmessage1.Text", this.LocalResourceFile);
                            this.lblExportSettingsMessage.CssClass = "Green";
                        }
                        else
                        {
                            // Nothing is saved. Focus moves to the show-all box, one of the
                            // controls that makes a valid choice.
                            this.lblASSNoNestedGalleryError.Visible = true;
                            this.cbASSNestedShowAllGalleries.Focus();
                        }
                    }
                    catch (Exception exc)
                    {
                        // ProcessModuleLoadException is the DotNetNuke module exception handler.
                        // Because the message assignments follow the save call, they are skipped
                        // when it throws.
                        Exceptions.ProcessModuleLoadException(this, exc);
                    }
                }
                else if (this.pnlVideoGallery3Settings.Visible)
                {
                    // This and the following simple branches share one pattern: save under the
                    // composed name, then put the localized success text in the shared export
                    // label with the "Green" class.
                    try
                    {
                        this.SaveVideoGallery3Settings(this.tbSettingsFile.Text + @"-" + this.PortalId.ToString());
                        this.lblExportSettingsMessage.Text = Localization.GetString("contenthassavedmessage1.Text", this.LocalResourceFile);
                        this.lblExportSettingsMessage.CssClass = "Green";
                    }
                    catch (Exception exc)
                    {
                        Exceptions.ProcessModuleLoadException(this, exc);
                    }
                }
                else if (this.pnlVideoGallery2Settings.Visible)
                {
                    try
                    {
                        // Tested after the version 3 video panel, so that panel wins if both are
                        // visible.
                        this.SaveVideoGallery2Settings(this.tbSettingsFile.Text + @"-" + this.PortalId.ToString());
                        this.lblExportSettingsMessage.Text = Localization.GetString("contenthassavedmessage1.Text", this.LocalResourceFile);
                        this.lblExportSettingsMessage.CssClass = "Green";
                    }
                    catch (Exception exc)
                    {
                        Exceptions.ProcessModuleLoadException(this, exc);
                    }
                }
                else if (this.pnlSlideShowThumbnails3.Visible)
                {
                    try
                    {
                        // Saves the third slideshow-with-thumbnails layout under the composed
                        // name.
                        this.SaveSlideshowWithThumbnails3Settings(this.tbSettingsFile.Text + @"-" + this.PortalId.ToString());
                        this.lblExportSettingsMessage.Text = Localization.GetString("contenthassavedmessage1.Text", this.LocalResourceFile);
                        this.lblExportSettingsMessage.CssClass = "Green";
                    }
                    catch (Exception exc)
                    {
                        Exceptions.ProcessModuleLoadException(this, exc);
                    }
                }
                else if (this.pnlVerticalCarousel.Visible)
                {
                    try
                    {
                        // Saves the vertical carousel settings under the composed name.
                        this.SaveVerticalCarouselSettings(this.tbSettingsFile.Text + @"-" + this.PortalId.ToString());
                        this.lblExportSettingsMessage.Text = Localization.GetString("contenthassavedmessage1.Text", this.LocalResourceFile);
                        this.lblExportSettingsMessage.CssClass = "Green";
                    }
                    catch (Exception exc)
                    {
                        Exceptions.ProcessModuleLoadException(this, exc);
                    }
                }
                else if (this.pnlSSthumbs2.Visible)
                {
                    try
                    {
                        // The second thumbnails slideshow panel is tested before the first one
                        // below.
                        this.SaveSlideShowThumbnailsSettings2(this.tbSettingsFile.Text + @"-" + this.PortalId.ToString());
                        this.lblExportSettingsMessage.Text = Localization.GetString("contenthassavedmessage1.Text", this.LocalResourceFile);
                        this.lblExportSettingsMessage.CssClass = "Green";
                    }
                    catch (Exception exc)
                    {
                        Exceptions.ProcessModuleLoadException(this, exc);
                    }
                }
                else if (this.pnlImageCarousel.Visible)
                {
                    try
                    {
                        // Saves the image carousel settings under the composed name.
                        this.SaveImageCarouselSettings(this.tbSettingsFile.Text + @"-" + this.PortalId.ToString());
                        this.lblExportSettingsMessage.Text = Localization.GetString("contenthassavedmessage1.Text", this.LocalResourceFile);
                        this.lblExportSettingsMessage.CssClass = "Green";
                    }
                    catch (Exception exc)
                    {
                        Exceptions.ProcessModuleLoadException(this, exc);
                    }
                }
                else if (this.pnlSlideShowDisplay.Visible)
                {
                    try
                    {
                        // Saves the plain slideshow settings under the composed name.
                        this.SaveSlideShowSettings(this.tbSettingsFile.Text + @"-" + this.PortalId.ToString());
                        this.lblExportSettingsMessage.Text = Localization.GetString("contenthassavedmessage1.Text", this.LocalResourceFile);
                        this.lblExportSettingsMessage.CssClass = "Green";
                    }
                    catch (Exception exc)
                    {
                        Exceptions.ProcessModuleLoadException(this, exc);
                    }
                }
                else if (this.pnlTableGallery.Visible)
                {
                    // Applies the same nested choice rule as the advanced slideshow branch, but
                    // without a try/catch, so a failure in the check or in SaveGallerySettings is
                    // not routed to the module exception handler.
                    this.lblLightBoxGalleryStatus.Text = "";
                    this.lblLightboxGalleryNoNestedGalleryError.Visible = false;
                    bool correctSettings = false;
                    if (this.cblLightboxGalleryNestedGallerySelection.Items.Count != 0)
                    {
                        foreach (ListItem item in this.cblLightboxGalleryNestedGallerySelection.Items)
                        {
                            if (item.Selected)
                            {
                                correctSettings = true;
                            }
                        }
                    }
                    if ((this.cblLightboxGalleryNestedGallerySelection.Items.Count > 0) && this.cbLightboxGalleryNestedShowAllGalleries.Checked)
                    {
                        correctSettings = true;
                    }
                    if (!this.cbLightboxGalleryDisplayNestedGalleries.Checked)
                    {
                        correctSettings = true;
                    }
                    if (correctSettings)
                    {
                        this.SaveGallerySettings(this.tbSettingsFile.Text + @"-" + this.PortalId.ToString());
                        this.lblExportSettingsMessage.Text = Localization.GetString("contenthassavedmessage1.Text", this.LocalResourceFile);
                        this.lblExportSettingsMessage.CssClass = "Green";
                    }
                    else
                    {
                        this.lblLightboxGalleryNoNestedGalleryError.Visible = true;
                        // Nothing is saved; focus goes to this panel's show-all box.
                        this.cbLightboxGalleryNestedShowAllGalleries.Focus();
                    }
                }
                else if (this.pnlVideoGallerySettings.Visible)
                {
                    try
                    {
                        // Saves the first video gallery layout under the composed name.
                        this.SaveVideoGallerySettings(this.tbSettingsFile.Text + @"-" + this.PortalId.ToString());
                        this.lblExportSettingsMessage.Text = Localization.GetString("contenthassavedmessage1.Text", this.LocalResourceFile);
                        this.lblExportSettingsMessage.CssClass = "Green";
                    }
                    catch (Exception exc)
                    {
                        Exceptions.ProcessModuleLoadException(this, exc);
                    }
                }
                else if (this.pnlSSthumbs.Visible)
                {
                    try
                    {
                        // Saves the first thumbnails slideshow layout under the composed name.
                        this.SaveSlideShowThumbnailsSettings(this.tbSettingsFile.Text + @"-" + this.PortalId.ToString());
                        this.lblExportSettingsMessage.Text = Localization.GetString("contenthassavedmessage1.Text", this.LocalResourceFile);
                        this.lblExportSettingsMessage.CssClass = "Green";
                    }
                    catch (Exception exc)
                    {
                        Exceptions.ProcessModuleLoadException(this, exc);
                    }
                }
                else if (this.pnlImageSlider.Visible)
                {
                    try
                    {
                        // Saves the image slider settings under the composed name.
                        this.SaveImageSliderSettings(this.tbSettingsFile.Text + @"-" + this.PortalId.ToString());
                        this.lblExportSettingsMessage.Text = Localization.GetString("contenthassavedmessage1.Text", this.LocalResourceFile);
                        this.lblExportSettingsMessage.CssClass = "Green";
                    }
                    catch (Exception exc)
                    {
                        Exceptions.ProcessModuleLoadException(this, exc);
                    }
                }
                else if (this.pnlAudioGallerySettings.Visible)
                {
                    try
                    {
                        this.SaveAudioGallerySettings(this.tbSettingsFile.Text + @"-" + this.PortalId.ToString());
                        // The audio branches report success in their own status labels, so the
                        // shared export label keeps whatever text it had before.
                        this.lblAudioGalleryStatus.Text = Localization.GetString("contenthassavedmessage1.Text", this.LocalResourceFile);
                        this.lblAudioGalleryStatus.CssClass = "Green";
                    }
                    catch (Exception exc)
                    {
                        Exceptions.ProcessModuleLoadException(this, exc);
                    }
                }
                else if (this.pnlAudioGallery2Settings.Visible)
                {
                    try
                    {
                        this.SaveAudioGallery2Settings(this.tbSettingsFile.Text + @"-" + this.PortalId.ToString());
                        // Same as the audio branch above, reported in the second audio gallery's
                        // label.
                        this.lblAudioGallery2Status.Text = Localization.GetString("contenthassavedmessage1.Text", this.LocalResourceFile);
                        this.lblAudioGallery2Status.CssClass = "Green";
                    }
                    catch (Exception exc)
                    {
                        Exceptions.ProcessModuleLoadException(this, exc);
                    }
                }
                else if (this.pnlPortfolioGalery.Visible)
                {
                    try
                    {
                        this.lblPortfolioGalleryStatus.Text = "";
                        this.lblPortfolioGalleryNoNestedGalleryError.Visible = false;
                        // Same nested choice rule as the other two nested branches, applied to the
                        // portfolio controls.
                        bool correctSettings = false;
                        if (this.cblPortfolioGalleryNestedGallerySelection.Items.Count != 0)
                        {
                            foreach (ListItem item in this.cblPortfolioGalleryNestedGallerySelection.Items)
                            {
                                if (item.Selected)
                                {
                                    correctSettings = true;
                                }
                            }
                        }
                        if ((this.cblPortfolioGalleryNestedGallerySelection.Items.Count > 0) && this.cbPortfolioGalleryNestedShowAllGalleries.Checked)
                        {
                            correctSettings = true;
                        }
                        if (!this.cbPortfolioGalleryDisplayNestedGalleries.Checked)
                        {
                            correctSettings = true;
                        }
                        if (correctSettings)
                        {
                            // This branch sets no success message on any label when the save
                            // succeeds.
                            this.SavePortfolioSettings(this.tbSettingsFile.Text + @"-" + this.PortalId.ToString());
                        }
                        else
                        {
                            this.lblPortfolioGalleryNoNestedGalleryError.Visible = true;
                            this.cbPortfolioGalleryNestedShowAllGalleries.Focus();
                        }
                    }
                    catch (Exception exc)
                    {
                        Exceptions.ProcessModuleLoadException(this, exc);
                    }
                }
                else if (this.pnlFlashGalSettings.Visible)
                {
                    // Before the file is written, a settings record for this module is stored
                    // through DataAcess with a resolved string-table value.
                    DataAcess.InsertUpdateGallerySettings(this.ModuleId, StringTable.StringResolver.GetString(18126));
                    this.myappSettings.FlashGalTheme = this.ddlFlashGalTheme.SelectedValue;
                    // Padding, opacity and title are fixed at "10", "10" and "Inline" here,
                    // whatever the form holds.
                    this.myappSettings.LightboxPadding = "10";
                    this.myappSettings.LightboxOpacity = "10";
                    this.myappSettings.LightboxTitle = "Inline";
                    // Unticks the blog integration box on the form; no setting is written for it
                    // in this branch.
                    this.cbIntegrateGalleryWithBlog.Checked = false;
                    this.lblFlashTabStatus.Text = "";
                    // The default link text replaces an empty box, so the default is what gets
                    // saved and used in the embed code below.
                    if (this.tbFlashLinkText.Text == "")
                    {
                        this.tbFlashLinkText.Text = "configure flash";
                    }
                    // Gallery, category and display type come from the shared selectors; the panel
                    // image size becomes SSImageWidth and SSImageHeight.
                    this.myappSettings.GalleryID = this.ddlGallerySelect.SelectedValue.ToString();
                    this.myappSettings.CategoryID = this.ddlMainCatSelect.SelectedValue.ToString();
                    this.myappSettings.DisplayType = this.rblDisplaySelect.SelectedValue.ToString();
                    this.myappSettings.SSImageWidth = this.tbPanelImageWidth.Text;
                    this.myappSettings.SSImageHeight = this.tbPanelImageHeight.Text;
                    // These settings fields carry the flash tab values. SSAutoSlidePause holds the
                    // link text, SSAutoStartRandom and MainGallery hold the "don't show gallery"
                    // box, SSAutoSlide and Embed hold the "embed in page" box, and GenerateLink
                    // holds the "generate link" box.
                    this.myappSettings.SSAutoSlidePause = this.tbFlashLinkText.Text;
                    this.myappSettings.SSAutoStartRandom = this.cbFlashTabDontShowGallery.Checked.ToString();
                    this.myappSettings.SSAutoSlide = this.cbFlashTabEmbedInPage.Checked.ToString();
                    this.myappSettings.LightboxType = this.rblLightboxType.SelectedValue;
                    this.myappSettings.Embed = this.cbFlashTabEmbedInPage.Checked.ToString();
                    this.myappSettings.GenerateLink = this.cbFlashTabGenerateLinkCode.Checked.ToString();
                    this.myappSettings.MainGallery = this.cbFlashTabDontShowGallery.Checked.ToString();
                    this.myappSettings.ShowCategory = this.cbFlashTabSelectCategory.Checked.ToString();
                    try
                    {
                        // The whole SSSettings object is serialized. Example path: ControlPath
                        // plus "mysettings-3.xml", mapped to a disk path. A failure here is
                        // reported, but execution continues to the playlist step below.
                        XmlSerializer serializer = new XmlSerializer(typeof(SSSettings));
                        StreamWriter writer = new StreamWriter(this.Server.MapPath(this.ControlPath + this.tbSettingsFile.Text + "-" + this.PortalId.ToString() + ".xml"));
                        serializer.Serialize(writer, this.myappSettings);
                        writer.Close();
                    }
                    catch (Exception exc)
                    {
                        Exceptions.ProcessModuleLoadException(this, exc);
                    }
                    // galleryGrid holds the gallery rows. itemGrid is reused for each gallery's
                    // items, and each rebind replaces its rows.
                    GridView galleryGrid = new GridView();
                    GridView itemGrid = new GridView();
                    // This conversion is outside any try block, so a non-numeric selected value
                    // throws out of the handler.
                    DataSet galleries = DataAcess.GetCatGalleries(Convert.ToInt32(this.ddlGallerySelect.SelectedValue));
                    galleryGrid.DataSource = galleries;
                    // The grid is never rendered and is only used to turn the DataSet into rows
                    // that can be read by cell index.
                    galleryGrid.PageSize = 5000;
                    galleryGrid.DataBind();
                    // When category selection is off, the grid is rebound to the single gallery
                    // from GetOneGallery instead of the GetCatGalleries rows. The null bind in
                    // between clears the old rows.
                    if (!this.cbFlashTabSelectCategory.Checked)
                    {
                        DataSet oneGallery = DataAcess.GetOneGallery(Convert.ToInt32(this.ddlGallerySelect.SelectedValue));
                        galleryGrid.DataSource = null;
                        galleryGrid.DataBind();
                        galleryGrid.DataSource = oneGallery;
                        galleryGrid.PageSize = 5000;
                        galleryGrid.DataBind();
                    }
                    // SERVER_NAME is the host name without scheme or port; it is prefixed to every
                    // media path in the playlist.
                    string serverName = "" + HttpContext.Current.Request.ServerVariables["SERVER_NAME"].ToString();
                    XmlTextWriter textWriter = null;
                    try
                    {
                        // The playlist goes to ControlPath plus the module id plus
                        // "/playlist.xml", for example ".../412/playlist.xml" for module 412, and
                        // is overwritten on every save. The module folder must already exist, or
                        // the catch below runs.
                        textWriter = new XmlTextWriter(this.Server.MapPath(this.ControlPath + this.ModuleId + @"/playlist.xml"), System.Text.Encoding.UTF8);
                        // WriteRaw writes text exactly as given without escaping, so the root
                        // element and every tag below are built from plain strings.
                        textWriter.WriteRaw("<playlist version=\"1\" xmlns=\"http://xspf.org/ns/0/\">");
                        foreach (GridViewRow row in galleryGrid.Rows)
                        {
                            // Cell 0 of a gallery row is read as the gallery id. This fetch only
                            // tests for items; a gallery with no item rows adds no title or
                            // trackList.
                            DataSet items = DataAcess.GetImagesAndFLVFromGallery(Convert.ToInt32(row.Cells[0].Text.ToString()));
                            itemGrid.DataSource = items;
                            itemGrid.PageSize = 5000;
                            itemGrid.DataBind();
                            if (itemGrid.Rows.Count > 0)
                            {
                                // The title comes from cell 3 of the gallery row and the
                                // annotation from cell 9 of the gallery's first item.
                                textWriter.WriteRaw("<title>" + row.Cells[3].Text.ToString() + "</title><annotation>" + itemGrid.Rows[0].Cells[9].Text.ToString() + "</annotation><trackList>");
                                // The same gallery's items are fetched again and rebound before
                                // the tracks are written.
                                DataSet tracks = DataAcess.GetImagesAndFLVFromGallery(Convert.ToInt32(row.Cells[0].Text.ToString()));
                                itemGrid.DataSource = tracks;
                                itemGrid.PageSize = 5000;
                                itemGrid.DataBind();
                                foreach (GridViewRow itemRow in itemGrid.Rows)
                                {
                                    string mediaPath = itemRow.Cells[8].Text.ToString();
                                    // For "VG3" rows, cell 8 holds a value split by "|", and only
                                    // the part before the first "|" is kept, e.g. "/media/a.flv|x"
                                    // gives "/media/a.flv". With no "|", IndexOf returns -1,
                                    // Substring throws and the catch below runs.
                                    if (itemRow.Cells[15].Text == "VG3")
                                    {
                                        mediaPath = itemRow.Cells[8].Text.ToString().Substring(0, mediaPath.IndexOf("|"));
                                    }
                                    // Location comes from cell 6, annotation from cell 9, and Path
                                    // is the server name joined directly to the media path.
                                    textWriter.WriteRaw("<track><location>" + itemRow.Cells[6].Text.ToString() + "</location><annotation>" + itemRow.Cells[9].Text.ToString() + "</annotation><Path>" + serverName + mediaPath + "</Path>");
                                    // Cell 7 is HTML-decoded and written as CDATA, so its markup
                                    // characters are kept inside the track without escaping.
                                    textWriter.WriteCData(this.Server.HtmlDecode(itemRow.Cells[7].Text.ToString()));
                                    textWriter.WriteRaw("</track>");
                                }
                                textWriter.WriteRaw("</trackList>");
                            }
                        }
                        textWriter.WriteRaw("</playlist>");
                        // Closing flushes the writer and releases the playlist file before the
                        // embed code is built.
                        textWriter.Close();
                        // Embed code is built only when "generate link" is ticked. It combines the
                        // chosen theme, the saved width and height, the playlist address from playlistUrl
                        // and the link text.
                        if (this.cbFlashTabGenerateLinkCode.Checked)
                        {
                            // The link text box is enabled only on this path.
                            this.tbFlashLinkText.Enabled = true;
                            // The playlist address has no scheme; it is the host name followed by
                            // the same control path and module folder used for the file above.
                            string playlistUrl = "" + HttpContext.Current.Request.ServerVariables["SERVER_NAME"].ToString() + this.ControlPath + this.ModuleId + @"/playlist.xml";
                            // String-table fragments alternate with the theme, saved width, saved
                            // height, playlist address and link text, and the result is shown in
                            // tbFlashGenereteLink.
                            this.tbFlashGenereteLink.Text = StringTable.StringResolver.GetString(18566) + this.ControlPath + this.ddlFlashGalTheme.SelectedValue + StringTable.StringResolver.GetString(18588) + this.myappSettings.SSImageWidth + StringTable.StringResolver.GetString(18606) + this.myappSettings.SSImageHeight + StringTable.StringResolver.GetString(18626) + playlistUrl + StringTable.StringResolver.GetString(18660) + this.tbFlashLinkText.Text + StringTable.StringResolver.GetString(18778);
                        }
                        // Flash saves report success in the flash tab's own label, not in the
                        // shared export label.
                        this.lblFlashTabStatus.Text = Localization.GetString("contenthassavedmessage1.Text", this.LocalResourceFile);
                    }
                    catch (Exception exc)
                    {
                        // The playlist file is closed here too, so a failed step leaves it free.
                        if (textWriter != null)
                        {
                            textWriter.Close();
                        }
                        // The exception text is written straight to the response output rather
                        // than through the module exception handler, and no success text is set.
                        this.Response.Output.Write(exc.ToString());
                    }
                }
            }
            else
            {
                // No panel branch runs. The error is shown and focus returns to the name box.
                this.lblSettingsFilenameError.Visible = true;
                this.tbSettingsFile.Focus();
            }
        }

        /// <summary>
        /// Returns true when the name contains none of the characters from
        /// Path.GetInvalidFileNameChars. An empty string returns true, which is why the caller also
        /// checks the length. A name containing '/' returns false.
        /// </summary>
        private static bool IsPlainFileName(string name)
        {
            return name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }
    }
}
