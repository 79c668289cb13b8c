// Namespaces of the F library that the scripts import while using nothing from them yet.
namespace F.utils { }
namespace F.server.http { }
