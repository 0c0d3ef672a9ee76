// Stands in for the Haxe runtime: the namespace haxe.root, named by a using directive. The
// top-level Haxe types themselves live in the global namespace.
namespace haxe.root
{
}
