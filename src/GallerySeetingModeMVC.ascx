<%@ Control Language="C#" AutoEventWireup="true" Inherits="DotNetNuke.Entities.Modules.PortalModuleBase" %>
<script runat="server">
    // The settings panel of the gravity viewer (gallery, grid and wall layouts), loaded by the settings screen.
    public bool EmptyGallery { get; set; }
    public bool CarouselRender { get; set; }
    public bool CarouselInGallery { get; set; }
    public bool LayoutCascading { get; set; }
</script>
<div class="GallerySeetingModeMVC" data-empty-gallery="<%= EmptyGallery %>">
  <h3>GallerySeetingModeMVC</h3>
  Layout: <%= LayoutCascading ? "cascading" : CarouselRender ? "carousel" : CarouselInGallery ? "carousel in gallery" : "gallery" %>
</div>
