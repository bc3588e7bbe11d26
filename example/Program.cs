// Adds an order when given a customer id, a ship city and a freight, then prints every order:
// dotnet run --project example -- ALFKI Berlin 29.46
using System;
using System.Globalization;
using System.Linq;
using MvcApplication3.Models;

using (NorthwindEntities1 context = new NorthwindEntities1()) {
    if (args.Length == 3) {
        // OrderID 0 is replaced by the id the store gives on SaveChanges.
        Orders order = Orders.CreateOrders(0);
        order.CustomerID = args[0];
        order.ShipCity = args[1];
        // Invariant culture reads "29.46" with a dot as the decimal point whatever the machine's
        // locale.
        order.Freight = decimal.Parse(args[2], CultureInfo.InvariantCulture);
        context.AddToOrders(order);
        context.SaveChanges();
    }
    foreach (Orders order in context.Orders.OrderBy(o => o.OrderID)) {
        Console.WriteLine("{0} {1} {2} {3}", order.OrderID, order.CustomerID, order.ShipCity, order.Freight);
    }
}
