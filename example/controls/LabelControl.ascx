<%@ Control Language="C#" Inherits="DotNetNuke.UI.UserControls.LabelControl" %>
<%-- Stand-in for the host CMS's field label control; DotNetNuke.UI.UserControls.LabelControl (stubs/DotNetNuke) renders it. --%>
