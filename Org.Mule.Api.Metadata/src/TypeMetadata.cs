/*
 * Groups MethodMetadata entries under a short Name and a FullName, sitting above methods and
 * arguments.
 */
using System.Collections.Generic;

namespace Org.Mule.Api.Metadata
{
    public class TypeMetadata
    {
        public string Name { get; set; }
        public string FullName { get; set; }
        public List<MethodMetadata> Methods { get; set; }
    }
}
