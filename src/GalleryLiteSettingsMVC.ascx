<%@ Control Language="C#" AutoEventWireup="true" Inherits="DotNetNuke.Entities.Modules.PortalModuleBase" %>
<script runat="server">
    // The settings panel of the social media viewer, loaded by the settings screen.
    public bool EmptyGallery { get; set; }
</script>
<div class="GalleryLiteSettingsMVC" data-empty-gallery="<%= EmptyGallery %>">
  <h3>GalleryLiteSettingsMVC</h3>
  
</div>
