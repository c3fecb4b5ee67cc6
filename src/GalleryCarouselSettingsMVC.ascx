<%@ Control Language="C#" AutoEventWireup="true" Inherits="DotNetNuke.Entities.Modules.PortalModuleBase" %>
<script runat="server">
    // The settings panel of the carousel viewer, loaded by the settings screen.
    public bool EmptyGallery { get; set; }
</script>
<div class="GalleryCarouselSettingsMVC" data-empty-gallery="<%= EmptyGallery %>">
  <h3>GalleryCarouselSettingsMVC</h3>
  
</div>
