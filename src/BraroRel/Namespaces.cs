// Namespaces of the story world that the cutscene code imports while using nothing from them yet.
namespace BraroRel.Tools { }
namespace BraroRel.WorldMap { }
