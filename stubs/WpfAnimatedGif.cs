// Stand-in for the WpfAnimatedGif package, which the registry here does not serve: it declares
// the namespace that 002_BELMEFEN/src imports, and nothing else.
namespace WpfAnimatedGif { }
