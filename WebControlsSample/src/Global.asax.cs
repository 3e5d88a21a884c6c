using System;
using System.Web;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI;

namespace WebControlsSample
{
    /// <summary>
    /// Every handler below is empty, so the application adds no startup, error or session
    /// behaviour.
    /// </summary>
    public class Global : System.Web.HttpApplication
    {

        /// <summary>
        /// This runs once when the application starts; it is empty, so no routes or other setup are
        /// registered.
        /// </summary>
        void Application_Start(object sender, EventArgs e)
        {
      

        }

        void Application_End(object sender, EventArgs e)
        {
            //  Code that runs on application shutdown

        }

        void Application_Error(object sender, EventArgs e)
        {
            // Code that runs when an unhandled error occurs

        }

        void Session_Start(object sender, EventArgs e)
        {
            // Code that runs when a new session is started

        }

        void Session_End(object sender, EventArgs e)
        {
            // Code that runs when a session ends. 
            // Note: The Session_End event is raised only when the sessionstate mode
            // is set to InProc in the Web.config file. If session mode is set to StateServer 
            // or SQLServer, the event is not raised.

        }
    }
}
