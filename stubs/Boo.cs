// A stand-in for Boo's runtime, which no registry serves: Delay.cs names the namespace and calls nothing in it.
namespace Boo.Lang.Runtime {
}
