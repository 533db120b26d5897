// Plain stand-in for an obfuscation tool's marker attribute: it only holds the settings the classes give it.
namespace GardaVia.Dotfuscator.ObfuscationAttributes
{
    using System;

    [AttributeUsage(AttributeTargets.All, AllowMultiple=true, Inherited=false)]
    public sealed class ObfuscationAttribute : Attribute
    {
        public bool Exclude { get; set; }

        public bool ApplyToMembers { get; set; }

        public string Feature { get; set; }
    }
}
