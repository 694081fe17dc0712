// Stand-in for HelixToolkit.Wpf, which no package registry serves. XAML reaches the stand-in's
// types through the library's usual namespace URI as well as through clr-namespace.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://helix-toolkit.org/wpf", "HelixToolkit.Wpf")]
[assembly: XmlnsPrefix("http://helix-toolkit.org/wpf", "h")]
