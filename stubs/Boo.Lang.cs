// Stand-in for the Boo.Lang namespace that the scripts import.
namespace Boo.Lang { }
