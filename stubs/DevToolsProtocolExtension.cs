// Stand-in for the package Microsoft.Web.WebView2.DevToolsProtocolExtension, which no registry
// here serves: the plug-in only names its namespace.
namespace Microsoft.Web.WebView2.DevToolsProtocolExtension { }
