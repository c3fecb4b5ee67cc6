/*
 * Orders ListItem objects alphabetically by their Text, ignoring case, through a non-generic
 * IComparer that methods such as ArrayList.Sort accept.
 */
#region Usings

using System.Web.UI.WebControls;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Modules.Actions;
using System.Web.UI;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Entities.Tabs;
using DotNetNuke.Services.Localization;
using System.Collections;
using DotNetNuke.Security;
using DotNetNuke.Security.Permissions;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Common;
using DotNetNuke;
using DotNetNuke.Common.Utilities;
using System.Collections.Generic;

#endregion

namespace LanraVex.Modules.LanraVexGallery
{
    public partial class GallerySettings : PortalModuleBase
    {
        private class ListItemComparer : IComparer
        {
            public int Compare(object x, object y) 
            {
                // Both arguments must be ListItems: another type throws InvalidCastException, and
                // null throws NullReferenceException. Comparing "apple" with "Banana" returns a
                // negative value, so "apple" sorts first.
                return (new CaseInsensitiveComparer()).Compare(((ListItem)x).Text, ((ListItem)y).Text);
            }
        }
        
    }
}
