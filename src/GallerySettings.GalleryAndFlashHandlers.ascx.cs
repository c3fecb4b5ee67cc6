/*
 * Event handlers for a gallery module's settings page, covering five save buttons, their matching
 * save-and-close buttons and several option toggles. Every save handler first requires a main
 * gallery to be chosen, calls DisableCommunityMode, deletes the module's stored settings and then
 * writes new ones. The flash handler does this work inline: it fills myappSettings, serializes it
 * to a per-module .config file and builds a per-module XML list of galleries and items.
 * Save-and-close handlers read two shared signals, lblSelectMainGallery.Visible and saveFailed, to
 * decide whether to redirect back to the current tab.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI.WebControls;
using System.Data;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Common;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Modules.Actions;
using DotNetNuke.Security;
using DotNetNuke.Services.Localization;
using DotNetNuke.Entities.Users;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Security.Roles;
using System.Text;
using System.Web.UI;

namespace LanraVex.Modules.LanraVexGallery
{
    public partial class GallerySettings : PortalModuleBase
    {
       /// <summary>
       /// Saves the table (lightbox) gallery. correctSettings set to true means the nested-gallery check
       /// passed and saving goes ahead. When it is false, only the error label is shown.
       /// </summary>
       protected void btnTableGallerySave_Click(object sender, EventArgs e)
        {

            
            {
                // Any exception from the save is caught here. It sets saveFailed, which the
                // Save-and-close handler checks so that it does not redirect after a failed save.
                try
                {

                    // A SelectedIndex of -1 means no main gallery is chosen. The method returns
                    // before anything is deleted, and the visible label is the signal that
                    // Save-and-close handlers read to stay on the page.
                    if (ddlGallerySelect.SelectedIndex == -1)
                    {
                        this.lblSelectMainGallery.Visible = true;
                        this.lblSelectMainGallery.Focus();
                        this.ddlGallerySelect.Focus();
                        return;
                    }
                    else
                    {
                        // Hiding the label again matters: its visibility persists across
                        // postbacks, and a label left visible would stop the Save-and-close
                        // redirect after a good save.
                        this.lblSelectMainGallery.Visible = false;
                    }
                    DisableCommunityMode();
                    lblLightBoxGalleryStatus.Text = "";
                    lblLightboxGalleryNoNestedGalleryError.Visible = false;
                    // The nested-gallery rule is true when any of these holds: at least one nested
                    // gallery is ticked; the list has items and show-all is checked; user images
                    // are shown; or nested galleries are not displayed. For example, three
                    // unticked items with show-all, user images and nested display all off give
                    // false, and the error label appears.
                    Boolean correctSettings = true;
                    if (cblLightboxGalleryNestedGallerySelection.Items.Count == 0)
                    {
                        correctSettings = false;
                    }
                    else
                    {
                        // The value starts false, so only a ticked item can set it true here.
                        // Which item it was, and how many, does not matter.
                        correctSettings = false;
                        foreach (ListItem li in cblLightboxGalleryNestedGallerySelection.Items)
                        {
                            if (li.Selected)
                            {
                                correctSettings = true;
                            }
                        }
                    }
                    // && binds tighter than ||, so this reads (items > 0 && show-all) || show user
                    // images. Showing user images passes even when the list is empty.
                    if (cblLightboxGalleryNestedGallerySelection.Items.Count > 0 && cbLightboxGalleryNestedShowAllGalleries.Checked||cbShowUserImages.Checked)
                    {
                        correctSettings = true;
                    }
                    // When nested galleries are switched off, this check overrides all the ones
                    // above, because no nested selection is needed.
                    if (cbLightboxGalleryDisplayNestedGalleries.Checked == false)
                    {
                        correctSettings = true;
                    }

                    if (correctSettings == true)
                    {
                        // Old settings for this module are deleted before the new ones are written,
                        // so a save always replaces them and never merges with them. A refused save
                        // leaves them as they were.
                        GravityGalleryController.DeleteSettings(this.ModuleId);
                        // The save target is the module id followed by a string from the string
                        // table. Every save handler here except the flash one passes this same
                        // value.
                        SaveGallerySettings(this.ModuleId.ToString() + StringTable.StringResolver.GetString(16612));
                    }
                    else
                    {
                        // A refused save deletes nothing and does not set saveFailed; only this
                        // error label tells the user why.
                        lblLightboxGalleryNoNestedGalleryError.Visible = true;
                        cbLightboxGalleryNestedShowAllGalleries.Focus();
                    }
                   

               }
                catch (Exception exc)
                {
                    // saveFailed stays set for the rest of the request. Save-and-close handlers
                    // test it to skip the redirect.
                    saveFailed = true;
                    Exceptions.ProcessModuleLoadException(this, exc);
                }
            }
        }
       protected void odsCatGalleries_Selecting(object sender, ObjectDataSourceSelectingEventArgs e)
        {
        }
       /// <summary>
       /// Adds one link between an article and the gallery chosen in ddlIntegGalSel, storing both
       /// the gallery's numeric value and its display text.
       /// </summary>
       protected void btnAddList_Click(object sender, EventArgs e)
       {
 
           // An empty or non-numeric article ID adds nothing; the validator beside the box marks it.
           int articleId;
           if (!int.TryParse(this.tbIntegArtID.Text, out articleId))
           {
               this.rfvIntegrationArticleID.IsValid = false;
               return;
           }
           // int.Parse throws if the selected gallery value isn't numeric, and nothing in this
           // handler catches that. DataBind reloads the grid so that the new link shows at once.
           DataAcess.InsertIntegration(this.PortalId, this.ModuleId, articleId, int.Parse(this.ddlIntegGalSel.SelectedValue.ToString()), this.ddlIntegGalSel.SelectedItem.Text);
           this.gvIntegration.DataBind();
       }
       /// <summary>
       /// Switching blog integration on turns off nested-gallery display for the lightbox,
       /// portfolio and ASS displays and hides their option panels. IntegrateBlog is stored as the
       /// string "True" or "False".
       /// </summary>
       protected void cbIntegrate_CheckedChanged(object sender, EventArgs e)
       {
           if (this.cbIntegrateGalleryWithBlog.Checked == true)
           {
               this.myappSettings.IntegrateBlog = "True";
               this.pnlBlogIntegrate.Visible = true;
               this.cbLightboxGalleryDisplayNestedGalleries.Checked = false;
               this.cbLightboxGalleryDisplayNestedGalleries.Enabled = false;
               this.cbPortfolioGalleryDisplayNestedGalleries.Checked = false;
               this.cbPortfolioGalleryDisplayNestedGalleries.Enabled = false;
               this.pnlNestedGalleriesOptions.Visible = false;
               this.pnlPortfolioNestedGalleriesOptions.Visible = false;
               this.cbASSDisplayNestedGalleries.Checked = false;
               this.cbASSDisplayNestedGalleries.Enabled = false;
               this.pnlASSNestedGalleriesOptions.Visible = false;
           }
           // Switching it off re-enables the three nested checkboxes but leaves the option panels
           // hidden. Only the ASS checkbox is re-checked; the lightbox and portfolio ones stay
           // unchecked.
           if (this.cbIntegrateGalleryWithBlog.Checked == false)
           {
               this.myappSettings.IntegrateBlog = "False";
               this.pnlBlogIntegrate.Visible = false;
               this.cbLightboxGalleryDisplayNestedGalleries.Enabled = true;
               this.cbPortfolioGalleryDisplayNestedGalleries.Enabled = true;
               this.cbASSDisplayNestedGalleries.Checked = true;
               this.cbASSDisplayNestedGalleries.Enabled = true;
           }
       }
      
       /// <summary>
       /// Follows the common save pattern. The green status text is set only if nothing above it
       /// throws, so a failure shows no success message.
       /// </summary>
       protected void btnVideoGallerySaveSettings_Click(object sender, EventArgs e)
       {
           try
           {

               if (ddlGallerySelect.SelectedIndex == -1)
               {
                   this.lblSelectMainGallery.Visible = true;
                   this.lblSelectMainGallery.Focus();
                   this.ddlGallerySelect.Focus();
                   return;
               }
               else
               {
                   this.lblSelectMainGallery.Visible = false;
               }
               DisableCommunityMode();
               // Deleting before saving makes the new settings replace the old ones rather than
               // merge with them.
               GravityGalleryController.DeleteSettings(this.ModuleId);
               SaveVideoGallerySettings(this.ModuleId.ToString() + StringTable.StringResolver.GetString(16612));
               lblVideoGalleryStatus.Text = Localization.GetString("SavedSuccesfullyNameplate.Text", this.LocalResourceFile);
               lblVideoGalleryStatus.CssClass = "NormalTextBoldItalicGreen";


           }
           catch (Exception exc)
           {
               saveFailed = true;
               Exceptions.ProcessModuleLoadException(this, exc);
           }
       }
       /// <summary>
       /// Same pattern as the video save, reporting its result on the slideshow thumbnails status
       /// label.
       /// </summary>
       protected void btnSaveSSthumbSet_Click(object sender, EventArgs e)
       {  
               try
               {

                   if (ddlGallerySelect.SelectedIndex == -1)
                   {
                       this.lblSelectMainGallery.Visible = true;
                       this.lblSelectMainGallery.Focus();
                       this.ddlGallerySelect.Focus();
                       return;
                   }
                   else
                   {
                       this.lblSelectMainGallery.Visible = false;
                   }
                   DisableCommunityMode();
                   GravityGalleryController.DeleteSettings(this.ModuleId);
                   SaveSlideShowThumbnailsSettings(this.ModuleId.ToString() + StringTable.StringResolver.GetString(16612));
                   lblSlideShowThumbnailsStatus.Text = Localization.GetString("SavedSuccesfullyNameplate.Text", this.LocalResourceFile);
                   lblSlideShowThumbnailsStatus.CssClass = "NormalTextBoldItalicGreen";


               }
               catch (Exception exc)
               {
                   saveFailed = true;
                   Exceptions.ProcessModuleLoadException(this, exc);
               }
           }
       

       /// <summary>
       /// Saves the flash gallery settings and also writes two files beside the control:
       /// ModuleId.config holds the serialized settings and ModuleId.xml holds the gallery and item
       /// list. The steps before the first try lie outside both catch blocks, so an exception there
       /// propagates without setting saveFailed.
       /// </summary>
       protected void btnFlashSettings_Click(object sender, EventArgs e)
       {
           if (ddlGallerySelect.SelectedIndex == -1)
           {
               this.lblSelectMainGallery.Visible = true;
               this.lblSelectMainGallery.Focus();
               this.ddlGallerySelect.Focus();
               return;
           }
           else
           {
               this.lblSelectMainGallery.Visible = false;
           }
           DisableCommunityMode();
           GravityGalleryController.DeleteSettings(this.ModuleId);
           // Unlike the other save handlers, this one writes its settings row directly with a
           // string from the string table, instead of calling a Save method.
           DataAcess.InsertUpdateGallerySettings(this.ModuleId, StringTable.StringResolver.GetString(18126));
           myappSettings.JpegQuality = this.tbJpegQuality.Text;
           myappSettings.PortalSharing = this.ddlPortalSharing.SelectedValue;
           myappSettings.FlashGalTheme = this.ddlFlashGalTheme.SelectedValue;
           // The lightbox padding, opacity and title values are fixed for this display type
           // instead of being taken from the form.
           myappSettings.LightboxPadding = "0";
           myappSettings.LightboxOpacity = "0";
           myappSettings.LightboxTitle = "True";
           // Saving flash settings always unchecks blog integration on the form.
           this.cbIntegrateGalleryWithBlog.Checked = false;
           this.lblFlashTabStatus.Text = "";
           // An empty link text is replaced with a default before it is stored and used in the
           // link code, so the generated link never has empty text.
           if (this.tbFlashLinkText.Text == "")
           {
               this.tbFlashLinkText.Text = "click here to see the gallery!";
           }
           myappSettings.GalleryID = this.ddlGallerySelect.SelectedValue.ToString();
           myappSettings.CategoryID = this.ddlMainCatSelect.SelectedValue.ToString();
           myappSettings.DisplayType = this.rblDisplaySelect.SelectedValue.ToString();
           myappSettings.SSImageWidth = this.tbPanelImageWidth.Text;
           myappSettings.SSImageHeight = this.tbPanelImageHeight.Text;
           // Flash options are kept in general fields: SSAutoSlidePause holds the link text,
           // SSAutoStartRandom and MainGallery both hold the do-not-show-gallery flag, and
           // SSAutoSlide and Embed both hold the embed flag.
           myappSettings.SSAutoSlidePause = this.tbFlashLinkText.Text;
           myappSettings.SSAutoStartRandom = this.cbFlashTabDontShowGallery.Checked.ToString();
           myappSettings.SSAutoSlide = this.cbFlashTabEmbedInPage.Checked.ToString();
           myappSettings.LightboxType = this.rblLightboxType.SelectedValue.ToString();
           myappSettings.Embed = this.cbFlashTabEmbedInPage.Checked.ToString();
           myappSettings.GenerateLink = this.cbFlashTabGenerateLinkCode.Checked.ToString();
           myappSettings.MainGallery = this.cbFlashTabDontShowGallery.Checked.ToString();
           // ShowCategory also decides, further down, whether the XML covers the galleries from
           // GetCatGalleries or just the one selected gallery.
           myappSettings.ShowCategory = this.cbFlashTabSelectCategory.Checked.ToString();
           DataAcess.DeleteThumbsData(this.ModuleId);


           XmlSerializer SerializerObj;

           try
           {
               // Create an XmlSerializer for the SSSettings type.

               SerializerObj = new XmlSerializer(typeof(SSSettings));

               // Create the TextWriter for the serialized object.

               StreamWriter writer = null;

               // The path is the control folder plus the module id, for example 412 gives
               // 412.config. The StreamWriter(string) constructor creates the file or overwrites
               // an existing one.
               writer = new System.IO.StreamWriter(Server.MapPath(this.ControlPath + this.ModuleId.ToString() + ".config"));

               SerializerObj.Serialize((TextWriter)writer, myappSettings);
               writer.Close();
           }

           catch (Exception exc)
           {
               // After a serialization error, saveFailed is set but the method does not return, so
               // it still goes on to build the XML file.
               saveFailed = true;
               Exceptions.ProcessModuleLoadException(this, exc);

           }

           // The two GridViews are never shown. They only turn data sets into rows whose cells are
           // read by position, so the column order of the returned data sets matters to every
           // Cells[n] below.
           GridView galleryGrid = new GridView();
           GridView itemGrid = new GridView();
           // Both queries are given the selected gallery's value, not the category. With category
           // display on, every gallery GetCatGalleries returns for that value is written.
           DataSet galleries = DataAcess.GetCatGalleries(Convert.ToInt32(this.ddlGallerySelect.SelectedValue));
           galleryGrid.DataSource = galleries;
           galleryGrid.PageSize = 5000;
           galleryGrid.DataBind();
           if (!cbFlashTabSelectCategory.Checked)
           {
               DataSet oneGallery = DataAcess.GetOneGallery(Convert.ToInt32(this.ddlGallerySelect.SelectedValue));
               // The grid is cleared and rebound before the one-gallery set is bound, so no rows
               // from the earlier set remain.
               galleryGrid.DataSource = null;
               galleryGrid.DataBind();
               galleryGrid.DataSource = oneGallery;
               galleryGrid.PageSize = 5000;
               galleryGrid.DataBind();
           }

           string dgPath = "../../portals/" + HttpContext.Current.Request.ServerVariables["HTTP_HOST"].ToString();

           XmlTextWriter myXmlTextWriter = null;
           try
           {
               // The XML is written as UTF-8 to ModuleId.xml beside the config file. Element and
               // attribute text goes out through WriteRaw without escaping; only the item caption
               // goes through WriteCData.
               myXmlTextWriter = new XmlTextWriter(Server.MapPath(this.ControlPath + this.ModuleId.ToString() + ".xml"), System.Text.Encoding.UTF8);
               myXmlTextWriter.WriteRaw("<SwfImages>");
               foreach (GridViewRow galleryRow in galleryGrid.Rows)
               {

                   // Cell 0 of a gallery row holds the numeric gallery id used to fetch its items.
                   // Cell 3 supplies the GalleryID attribute, and the FolderID comes from the
                   // first item's cell 9.
                   DataSet items = DataAcess.GetImagesAndFLVFromGallery(Convert.ToInt32(galleryRow.Cells[0].Text.ToString()));
                   itemGrid.DataSource = items;
                   itemGrid.PageSize = 5000;
                   itemGrid.DataBind();

                   // A gallery with no items produces no Gallery element at all, so empty
                   // galleries are left out of the file.
                   if (itemGrid.Rows.Count > 0)
                   {
                       // Create <Gallery>
                       myXmlTextWriter.WriteRaw("<Gallery GalleryID=" + '"' + galleryRow.Cells[3].Text.ToString() + '"' + " FolderID=" + '"' + itemGrid.Rows[0].Cells[9].Text.ToString() + '"' + ">");
                   // The item list is fetched and bound again before the loop. itemGrid then holds
                   // this gallery's items while the Panels are written.
                   DataSet tracks = DataAcess.GetImagesAndFLVFromGallery(Convert.ToInt32(galleryRow.Cells[0].Text.ToString()));
                   itemGrid.DataSource = tracks;
                   itemGrid.PageSize = 5000;
                   itemGrid.DataBind();

                   foreach (GridViewRow itemRow in itemGrid.Rows)
                   {

                       // Cell 8 holds the file name, and cell 15 reading "True" marks an item
                       // whose address carries player parameters.
                       String FileName = itemRow.Cells[8].Text.ToString();

                       // to get rid of FLV player, we need only original FLV address
                       if (itemRow.Cells[15].Text == "True")
                       {
                           // Everything from "?autostart=" on is dropped; for example,
                           // "clip.flv?autostart=true" becomes "clip.flv". If the marker is
                           // missing, IndexOf returns -1, Substring throws, and the outer catch
                           // ends the file.
                           FileName = itemRow.Cells[8].Text.ToString().Substring(0, FileName.IndexOf("?autostart="));
                       }

                       // Ceate Items in Xml
                       myXmlTextWriter.WriteRaw("<Panel ContentID=" + '"' + itemRow.Cells[6].Text.ToString() + '"' + " FolderID=" + '"' + itemRow.Cells[9].Text.ToString() + '"' + " ContentFilename=" + '"' + FileName +'"' + ">");
                       // Cell 7 is the caption. HtmlDecode undoes HTML entities in the cell text
                       // before it is written inside a CDATA section.
                       myXmlTextWriter.WriteCData(Server.HtmlDecode(itemRow.Cells[7].Text.ToString()));
                       myXmlTextWriter.WriteRaw("</Panel>");
                   }
                   myXmlTextWriter.WriteRaw("</Gallery>");
                   }

               }
               myXmlTextWriter.WriteRaw("</SwfImages>");
               // The file is closed only after the root element ends. A thrown error skips this
               // line and is handled by the catch below.
               myXmlTextWriter.Close();


               // The link code joins string-table pieces around the theme name, width, height, XML
               // address and link text. With a width of 600 and a height of 400, both numbers go
               // into the code exactly as typed, without checking.
               if (this.cbFlashTabGenerateLinkCode.Checked == true)
               {
                   this.tbFlashLinkText.Enabled = true;
                   // The XML address has the form ../../portals/ + request host + control path +
                   // module id + .xml, built from the same name as the file written above.
                   string dgURL = "../../portals/" + HttpContext.Current.Request.ServerVariables["HTTP_HOST"].ToString() + this.ControlPath + this.ModuleId.ToString() + ".xml";
                   tbFlashGenereteLink.Text = StringTable.StringResolver.GetString(18566) + ControlPath + this.ddlFlashGalTheme.SelectedValue + StringTable.StringResolver.GetString(18588)
                   + this.myappSettings.SSImageWidth + StringTable.StringResolver.GetString(18606) + this.myappSettings.SSImageHeight
                   + StringTable.StringResolver.GetString(18626) + dgURL + StringTable.StringResolver.GetString(18660) + this.tbFlashLinkText.Text + StringTable.StringResolver.GetString(18778);
               }

               this.lblFlashTabStatus.Text = Localization.GetString("SavedSuccesfullyNameplate.Text", this.LocalResourceFile);
               // Cached gallery data is cleared for the whole portal, not only for this module.
               CacheController.ClearGalleryCacheByPortal(this.PortalId);
           }

           catch (Exception exc)
           {
               // The XML file is closed here too, so a failed step leaves it free.
               if (myXmlTextWriter != null)
               {
                   myXmlTextWriter.Close();
               }
               saveFailed = true;
               // Here the exception text is written straight into the response, instead of going
               // through ProcessModuleLoadException as in the other handlers.
               Response.Output.Write(exc.ToString());

           }






       }

       /// <summary>
       /// Same pattern as the other saves, but no status label is set on success.
       /// </summary>
       protected void btnAudioGallerySave_Click(object sender, EventArgs e)
       {
           try
           {

               if (ddlGallerySelect.SelectedIndex == -1)
               {
                   this.lblSelectMainGallery.Visible = true;
                   this.lblSelectMainGallery.Focus();
                   this.ddlGallerySelect.Focus();
                   return;
               }
               else
               {
                   this.lblSelectMainGallery.Visible = false;
               }
               DisableCommunityMode();
               GravityGalleryController.DeleteSettings(this.ModuleId);
               SaveAudioGallerySettings(this.ModuleId.ToString() + StringTable.StringResolver.GetString(16612));
           }
           catch (Exception exc)
           {
               saveFailed = true;
               Exceptions.ProcessModuleLoadException(this, exc);
           }
       }

       /// <summary>
       /// After the gallery list is bound, the saved GalleryID is selected again, but only if it is
       /// in the list; otherwise the list keeps its default selection.
       /// </summary>
       protected void ddlGallerySelect_DataBound(object sender, EventArgs e)
       {
           if (ddlGallerySelect.Items.FindByValue(myappSettings.GalleryID) != null)
           {
               ddlGallerySelect.SelectedValue = myappSettings.GalleryID;
           }

       }

       protected void cbSSTNFilmStrip_CheckedChanged(object sender, EventArgs e)
       {
       }

       protected void cbSSTNMainPanel_CheckedChanged(object sender, EventArgs e)
       {
           // The film strip size can be edited only while the main-panel option is off.
           this.tbSSTNFilmStripSize.Enabled = !this.cbSlideShowThumbnailsMainPanel.Checked;
       }

       protected void btnSSSave_Click(object sender, EventArgs e)
       {
           // Each Save-and-close handler runs the matching save and then, unless the save was
           // refused or failed, redirects to the current tab. The empty parameter array adds no
           // query values.
           this.btnSaveSettings_Click(sender, e);
           if (lblSelectMainGallery.Visible || saveFailed)
           {
               return;
           }
           UrlHelpers.Redirect(base.Response, Globals.NavigateURL(base.PortalSettings.ActiveTab.TabID, "", new string[] { "" }));
       }
       /// <summary>
       /// The nested-gallery rule is checked again here before saving, so a refused save shows the
       /// error and never redirects. The table save then checks it once more.
       /// </summary>
       protected void btnTGSaveClose_Click(object sender, EventArgs e)
       {
           lblLightBoxGalleryStatus.Text = "";
           lblLightboxGalleryNoNestedGalleryError.Visible = false;
           Boolean correctSettings = true;
           if (cblLightboxGalleryNestedGallerySelection.Items.Count == 0)
           {
               correctSettings = false;
           }
           else
           {
               correctSettings = false;
               foreach (ListItem li in cblLightboxGalleryNestedGallerySelection.Items)
               {
                   if (li.Selected)
                   {
                       correctSettings = true;
                   }
               }
           }
           if (cblLightboxGalleryNestedGallerySelection.Items.Count > 0 && cbLightboxGalleryNestedShowAllGalleries.Checked|| cbShowUserImages.Checked)
           {
               correctSettings = true;
           }
           if (cbLightboxGalleryDisplayNestedGalleries.Checked == false)
           {
               correctSettings = true;
           }
           if (correctSettings == true)
           {
               // After the save, a visible main-gallery label or saveFailed means the user must
               // stay on the page.
               btnTableGallerySave_Click(sender, e);
               if (lblSelectMainGallery.Visible || saveFailed)
               {
                   return;
               }
               // Only mid, or moduleid when mid is absent, is passed on. With mid=25 the query
               // becomes "&&mid=25&", and splitting with empty entries removed gives the single
               // part "mid=25". With neither present the array is empty.
               string query = "&";
               if (this.Request.QueryString["mid"] != null)
               {
                   query += "&mid=" + this.Request.QueryString["mid"] + "&";
               }
               else if (this.Request.QueryString["moduleid"] != null)
               {
                   query += "&moduleid=" + this.Request.QueryString["moduleid"] + "&";
               }
               string[] parts = query.Split("&".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
               UrlHelpers.Redirect(base.Response, Globals.NavigateURL(base.PortalSettings.ActiveTab.TabID, "", parts));
           }
           else
           {
               lblLightboxGalleryNoNestedGalleryError.Visible = true;
           }          

       }
       protected void btnVGSaveClose_Click(object sender, EventArgs e)
       {
           // Runs the video save, then redirects to the current tab unless the save was refused or
           // failed.
           this.btnVideoGallerySaveSettings_Click(sender, e);
           if (lblSelectMainGallery.Visible || saveFailed)
           {
               return;
           }
           UrlHelpers.Redirect(base.Response, Globals.NavigateURL(base.PortalSettings.ActiveTab.TabID, "", new string[] { "" }));
       }
       protected void btnSSTNSaveClose_Click(object sender, EventArgs e)
       {
           // Same flow for the slideshow thumbnails save.
           this.btnSaveSSthumbSet_Click(sender, e);
           if (lblSelectMainGallery.Visible || saveFailed)
           {
               return;
           }
           UrlHelpers.Redirect(base.Response, Globals.NavigateURL(base.PortalSettings.ActiveTab.TabID, "", new string[] { "" }));
       }
       protected void btnFGSaveClose_Click(object sender, EventArgs e)
       {
           // Same flow for the flash save. saveFailed is not set by errors outside its two try
           // blocks.
           this.btnFlashSettings_Click(sender, e);
           if (lblSelectMainGallery.Visible || saveFailed)
           {
               return;
           }
           UrlHelpers.Redirect(base.Response, Globals.NavigateURL(base.PortalSettings.ActiveTab.TabID, "", new string[] { "" }));
       }
       protected void btnAudioGallerySaveClose_Click(object sender, EventArgs e)
       {
           // Same flow for the audio save.
           this.btnAudioGallerySave_Click(sender, e);
           if (lblSelectMainGallery.Visible || saveFailed)
           {
               return;
           }
           UrlHelpers.Redirect(base.Response, Globals.NavigateURL(base.PortalSettings.ActiveTab.TabID, "", new string[] { "" }));
       }
       protected void ddlMainCatSelect_SelectedIndexChanged(object sender, EventArgs e)
       {
           // "-1" is the value of the "Please Select..." placeholder, so any real category hides
           // the prompt label.
           if (ddlMainCatSelect.SelectedValue != "-1")
           {
               this.lblSelectMainCat.Visible = false;
           }
       }
       /// <summary>
       /// Choosing a recently modified gallery selects its category and then the gallery itself. If
       /// a sharing option is set, the portal's own categories are reloaded and sharing is reset to
       /// "-1" first.
       /// </summary>
       protected void ddlLastModifiedGalleries_SelectedIndexChanged(object sender, EventArgs e)
       {
           if (ddlLastModifiedGalleries.SelectedValue != "-1")
           {
               if (this.ddlPortalSharing.SelectedValue != "-1")
               {
                   this.ddlMainCatSelect.Items.Clear();
                   DataSet categories = DataAcess.GetCategories(this.PortalId);
                   // The placeholder item is added before DataBind so that it can sit ahead of the
                   // bound categories.
                   this.ddlMainCatSelect.Items.Add(new ListItem("Please Select...", "-1"));
                   this.ddlMainCatSelect.DataSource = categories;
                   this.ddlMainCatSelect.DataBind();
                   categories.Dispose();
                   this.ddlPortalSharing.SelectedValue = "-1";
               }

               this.ddlMainCatSelect.SelectedValue = DataAcess.SelectCategoryId(this.PortalId, Convert.ToInt32(this.ddlLastModifiedGalleries.SelectedValue)).ToString();
               // The gallery data source's first select parameter gets the category, so the
               // DataBind that follows lists that category's galleries before the chosen gallery
               // is selected.
               this.odsGallery.SelectParameters[0].DefaultValue = DataAcess.SelectCategoryId(this.PortalId, Convert.ToInt32(this.ddlLastModifiedGalleries.SelectedValue)).ToString();
               this.ddlGallerySelect.DataBind();
               this.ddlGallerySelect.SelectedValue = this.ddlLastModifiedGalleries.SelectedValue;
           }
       }
       protected void cbSmartCropVertical_CheckedChanged(object sender, EventArgs e)
       {
           // Smart vertical crop and resize-and-crop exclude each other: ticking one unticks the
           // other.
           if (this.cbLightBoxGallerySmartCropVertical.Checked == true)
           {
               this.cbLightBoxGalleryResizeAndCrop.Checked = false;
           }
       }
       protected void cbTGSmartResizeAndCrop_CheckedChanged(object sender, EventArgs e)
       {
           // This is the other half of that rule, so at most one of the two crop modes stays
           // ticked.
           if (this.cbLightBoxGalleryResizeAndCrop.Checked == true)
           {
               this.cbLightBoxGallerySmartCropVertical.Checked = false;
           }
       }
       protected void cbAutoSlide_CheckedChanged(object sender, EventArgs e)
       {
       }
       protected void gvIntegration_SelectedIndexChanged(object sender, EventArgs e)
       {
       }
       protected void cbAutoSlide_CheckedChanged1(object sender, EventArgs e)
       {
           // The random-slide and pause fields are usable only while auto-slide is checked;
           // switching it off disables them and leaves their values as they were.
           if (this.cbSlideShowAutoSlide.Checked == true)
           {

               cbSlideShowSlideRandom.Enabled = true;
               tbAutoSlidePause.Enabled = true;

           }
           if (this.cbSlideShowAutoSlide.Checked == false)
           {
               cbSlideShowSlideRandom.Enabled = false;
               tbAutoSlidePause.Enabled = false;
           }
       }
   }
}
