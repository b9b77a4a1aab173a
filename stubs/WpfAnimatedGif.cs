// Stand-in for the WpfAnimatedGif package, which the registry here does not serve: it declares
// the namespace that EnumADFPaperInType.cs imports, and nothing else.
namespace WpfAnimatedGif { }
