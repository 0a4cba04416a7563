/*
 * Prepares a link that toggles between mobile and desktop views. Page_Load detects the current
 * view, names the other one, and builds a switch URL that carries the current request back as
 * ReturnUrl.
 */
using System;
using System.Web;
using System.Web.Routing;
using Microsoft.AspNet.FriendlyUrls.Resolvers;

namespace Hesaplamalar
{
public partial class ViewSwitcher : System.Web.UI.UserControl
{
    protected string CurrentView { get; private set; }
    protected string AlternateView { get; private set; }
    protected string SwitchUrl { get; private set; }

    protected void Page_Load(object sender, EventArgs e)
    {
        bool useMobileView = WebFormsFriendlyUrlResolver.IsMobileView(new HttpContextWrapper(Context));

        CurrentView = useMobileView ? "Mobile" : "Desktop";
        AlternateView = useMobileView ? "Desktop" : "Mobile";

        // The route may not be registered if mobile view functionality isn't activated, so detect and suppress that case
        string routeName = "AspNet.FriendlyUrls.SwitchView";
        var route = RouteTable.Routes[routeName];
        if (route == null)
        {
            // SwitchUrl stays null on this path, and hiding the control stops it from rendering.
            Visible = false;
            return;
        }

        // Get the switch URL
        string switchUrl = GetRouteUrl(routeName, new { newView = AlternateView, setPreference = true });
        // The raw URL is encoded so its own query string survives as one ReturnUrl value.
        switchUrl += "?ReturnUrl=" + HttpUtility.UrlEncode(Request.RawUrl);

        SwitchUrl = switchUrl;
    }
}
}
