/*
 * Mutable data holder for a named, typed value, which may itself contain other values.
 */
using System;
using System.Collections.Generic;

namespace Org.Mule.Api.Metadata
{
    public class Argument
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string DisplayType { get; set; }
        public bool IsComplex { get; set; }
        /// <summary>
        /// Nested Argument entries, so one argument can describe a tree of members.
        /// </summary>
        public List<Argument> Fields { get; set; }
    }
}
