// Stand-in for the SqlSugar ORM, which NuGet does not serve here: the attribute, enum, model and functions the library names.
using System;

namespace SqlSugar
{
    [AttributeUsage(AttributeTargets.Property)]
    public class SugarColumn : Attribute
    {
        public bool IsPrimaryKey { get; set; }
    }

    public enum DiffType
    {
        insert,
        update,
        delete
    }

    /// <summary>
    /// One change made with its diff log on: the table, the business data given to it and the change as text.
    /// </summary>
    public class DiffLogModel
    {
        public DiffType DiffType { get; set; }
        public string TableName { get; set; }
        public object BusinessData { get; set; }
        public string Content { get; set; }
    }

    public static class SqlFunc
    {
        /// <summary>
        /// Throws FormatException for a value that is not a Guid.
        /// </summary>
        public static Guid ToGuid(object value)
        {
            return Guid.Parse(value.ToString());
        }
    }
}
