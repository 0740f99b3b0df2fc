using System;

namespace PayLib.Util.CustomAttribute
{
    /// <summary>
    /// Marks a request field: whether it is mandatory and what it means.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ValidaFieldAttribute : Attribute
    {
        public bool Mandatory { get; set; }

        public string Description { get; set; }
    }

    /// <summary>
    /// Marks a reply field with what it means.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class BaseFieldAttribute : Attribute
    {
        public string Description { get; set; }
    }

    /// <summary>
    /// Marks a field of an XML reply: what it means and the path (PreXML) of the element it sits under.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class OutXMLAttribute : Attribute
    {
        public string Description { get; set; }

        public string PreXML { get; set; }
    }
}
