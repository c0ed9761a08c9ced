// Stand-ins for two outside libraries that the app imports and calls nothing from: Prime31's
// P31RestKit and SimpleJSON. A namespace only exists where something declares it, so these empty
// declarations are built into the program's assembly.
namespace P31RestKit { }
namespace SimpleJSON { }
