using System.CodeDom.Compiler;
using System.Collections.Generic;

// Small types of the tests' own, described from this assembly's file.
namespace Org.Mule.Api.Metadata.Tests.Samples
{
    public class OrderService
    {
        public int Count(string filter) { return 0; }
        public int? Total(int? limit) { return limit; }
        public Order Find(int id, out string error) { error = null; return null; }
        public List<int> Ids() { return null; }
        public List<Order> All(List<Order> orders) { return orders; }
        public void Model(Customer customer, Node node, Team team) { }
        public void Items(Item item, Other.Item other) { }
    }

    public class Order
    {
        public int Id { get; set; }
        public Customer Customer { get; set; }
    }

    public class Customer
    {
        public List<Order> Orders { get; set; }
    }

    public class Node
    {
        public string Label { get; set; }
        public Node Parent { get; set; }
    }

    public class Team { public Member Lead { get; set; } }
    public class Member { public Project Project { get; set; } }
    public class Project { public Team Team { get; set; } }

    public class Box<T> { public T Value { get; set; } }

    public class Item { }

    [GeneratedCode("tool", "1.0")]
    public class Generated { public void Run() { } }
}

namespace Org.Mule.Api.Metadata.Tests.Samples.Other
{
    public class Item { }
}
