global using SOLNOTEC.BaseClass.Attributes;

using System;

namespace SOLNOTEC.BaseClass.Attributes
{
    /// <summary>
    /// Names the specification feature ("feature" or "feature:DataType") a class implements.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SOLNOTECApiAttribute : Attribute
    {
        public SOLNOTECApiAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
