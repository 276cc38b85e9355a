using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Resources
{
    public class ResourceContainer
    {
        public static ResourceContainer Instance;
        public Dictionary<ushort, string> classes { get; set; } //Class type, name
        public List<Skin> skins { get; set; } //Listed in order of id, so skins[id] is that skin

        public static void Load(string path)
        {
            // Property names must match the JSON keys exactly, since System.Text.Json is
            // case-sensitive by default.
            Instance = JsonSerializer.Deserialize<ResourceContainer>(File.ReadAllText(path));
        }
    }

    public class Skin
    {
        public ushort id { get; set; }
        public ushort classType { get; set; }
    }
}
