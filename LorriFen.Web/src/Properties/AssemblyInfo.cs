using System.Runtime.CompilerServices;
using System.Web.UI;

// The images the controls ask for through Page.ClientScript.GetWebResourceUrl.
[assembly: WebResource("LorriFen.Web.Controls.Resources.BlueArrowDown.png", "image/png")]
[assembly: WebResource("LorriFen.Web.Controls.Resources.BlueArrowUp.png", "image/png")]
[assembly: WebResource("LorriFen.Web.Controls.Resources.BrownArrowDown.png", "image/png")]
[assembly: WebResource("LorriFen.Web.Controls.Resources.BrownArrowUp.png", "image/png")]
[assembly: WebResource("LorriFen.Web.Controls.Resources.Calendar.png", "image/png")]
[assembly: WebResource("LorriFen.Web.Controls.Resources.Tip.png", "image/png")]

[assembly: InternalsVisibleTo("LorriFen.Web.Tests")]
