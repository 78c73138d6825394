/*
 * Describes a method by its name, its parameter Arguments and its return-value Argument.
 */
using System.Collections.Generic;

namespace Org.Mule.Api.Metadata
{
    public class MethodMetadata
    {
        public string Name { get; set; }
        public List<Argument> Parameters { get; set; }
        public Argument ReturnValue { get; set; }
    }
}
