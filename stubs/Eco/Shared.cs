// A plain stand-in for the Eco server's shared types: localized text, the serialization mark and block positions.
using System;

namespace Eco.Shared.Localization
{
    public class LocString
    {
        private readonly string text;

        public LocString(string text)
        {
            this.text = text;
        }

        public override string ToString()
        {
            return this.text;
        }
    }

    public static class Localizer
    {
        public static LocString DoStr(string text)
        {
            return new LocString(text);
        }
    }
}

namespace Eco.Shared.Serialization
{
    public class SerializedAttribute : Attribute
    {
    }
}

namespace Eco.Shared.Math
{
    public readonly record struct Vector3i(int X, int Y, int Z)
    {
        public static Vector3i operator +(Vector3i a, Vector3i b)
        {
            return new Vector3i(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        }
    }
}
