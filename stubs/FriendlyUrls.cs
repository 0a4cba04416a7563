// Stand-in for the package Microsoft.AspNet.FriendlyUrls, which the package registry here does not serve:
// only the members that the site calls, written from its callers.
using System.IO;
using System.Web;
using System.Web.Compilation;
using System.Web.Routing;
using System.Web.UI;
using Microsoft.AspNet.FriendlyUrls.Resolvers;

namespace Microsoft.AspNet.FriendlyUrls
{
    /// <summary>
    /// The package's RedirectMode also has Temporary and Permanent; this stub has only Off, and
    /// EnableFriendlyUrls ignores its settings, so an X.aspx request is never redirected to X.
    /// </summary>
    public enum RedirectMode { Off }

    public class FriendlyUrlSettings
    {
        public RedirectMode AutoRedirectMode { get; set; }
    }

    public static class RouteCollectionExtensions
    {
        public static void EnableFriendlyUrls(this RouteCollection routes, FriendlyUrlSettings settings)
        {
            routes.Add("AspNet.FriendlyUrls.SwitchView", new Route("__FriendlyUrls_SwitchView/{newView}/{setPreference}", new SwitchViewHandler()));
            routes.Add(new FriendlyUrlRoute());
            routes.RouteExistingFiles = true; // else the host's own Default.aspx for a folder's URL passes the routes by
        }
    }

    // Records the chosen view for this browser, then goes back to the ReturnUrl.
    class SwitchViewHandler : IRouteHandler, IHttpHandler
    {
        public IHttpHandler GetHttpHandler(RequestContext requestContext) => this;

        public bool IsReusable => true;

        public void ProcessRequest(HttpContext context)
        {
            var values = context.Request.RequestContext.RouteData.Values;
            if (bool.Parse((string)values["setPreference"]))
                context.Response.Cookies.Add(new HttpCookie(WebFormsFriendlyUrlResolver.ViewCookie, (string)values["newView"]));
            context.Response.Redirect(context.Request.QueryString["ReturnUrl"]);
        }
    }

    // Serves ~/X.aspx at ~/X, and ~/Default.aspx at ~/; in mobile view with X.Mobile.Master for X.Master where that file exists.
    class FriendlyUrlRoute : RouteBase, IRouteHandler
    {
        public override RouteData GetRouteData(HttpContextBase context)
        {
            // The raw URL, as asked for: the host has already turned a folder's URL into its Default.aspx.
            string path = VirtualPathUtility.ToAppRelative(HttpUtility.UrlDecode(context.Request.RawUrl.Split('?')[0]));
            if (path.EndsWith("/")) path += "Default";
            if (Path.HasExtension(path) || !File.Exists(context.Server.MapPath(path + ".aspx")))
                return null;
            var data = new RouteData(this, this);
            data.DataTokens["page"] = path + ".aspx";
            return data;
        }

        public override VirtualPathData GetVirtualPath(RequestContext requestContext, RouteValueDictionary values) => null;

        public IHttpHandler GetHttpHandler(RequestContext requestContext)
        {
            var page = (Page)BuildManager.CreateInstanceFromVirtualPath((string)requestContext.RouteData.DataTokens["page"], typeof(Page));
            page.PreInit += (sender, e) =>
            {
                if (page.MasterPageFile == null || !WebFormsFriendlyUrlResolver.IsMobileView(requestContext.HttpContext))
                    return;
                string mobile = Path.ChangeExtension(page.MasterPageFile, ".Mobile.Master");
                if (File.Exists(page.Server.MapPath(mobile)))
                    page.MasterPageFile = mobile;
            };
            return page;
        }
    }
}

namespace Microsoft.AspNet.FriendlyUrls.Resolvers
{
    public static class WebFormsFriendlyUrlResolver
    {
        internal const string ViewCookie = "FriendlyUrls.View";

        public static bool IsMobileView(HttpContextBase httpContext)
        {
            var cookie = httpContext.Request.Cookies[ViewCookie];
            return cookie != null ? cookie.Value == "Mobile" : httpContext.Request.Browser.IsMobileDevice;
        }
    }
}
