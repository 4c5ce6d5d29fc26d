// Stand-in for UnityScript's runtime (Boo.Lang): the scripts import its namespaces and use nothing
// of them.
namespace Boo.Lang { }
namespace Boo.Lang.Runtime { }
