/*
 * xUnit tests run the NorthwindEntities1 model against throwaway SQLite files. NewDatabase builds
 * each file from Northwind.sql plus the test's own rows. A test then opens one context to act and
 * usually a second one to read back, so results come from the file and not from objects the first
 * context still tracks. The tests cover LINQ reads with nulls and typed columns, inserts that get
 * a key from the store, change notifications, refused key edits, DataContract round trips and
 * opening by configuration.
 */
using System;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Microsoft.Data.Sqlite;
using MvcApplication3.Models;
using Xunit;

namespace MvcApplication3.Tests {

    public class NorthwindEntities1Tests {

        // Makes a new SQLite file from Models/Northwind.sql with the given rows; returns its EntityClient connection string.
        private static string NewDatabase(string rows, string file = null) {
            // A new Guid name gives each test its own file, so tests never see each other's rows.
            file = file ?? Guid.NewGuid() + ".db";
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + file)) {
                connection.Open();
                SqliteCommand command = connection.CreateCommand();
                // The schema script and the rows run as one multi-statement command, so rows must
                // be complete SQL statements ending in semicolons.
                command.CommandText = File.ReadAllText("Northwind.sql") + rows;
                command.ExecuteNonQuery();
            }
            // The inner value is quoted because it holds its own '=', so the builder in
            // EntityConnection reads "Data Source=..." as one value.
            return "metadata=res://*/;provider=Microsoft.Data.Sqlite;provider connection string=\"Data Source=" + file + "\"";
        }

        [Fact]
        public void ReadsOrdersWithLinq() {
            // The second row sets only OrderID and CustomerID, leaving ShipCity null; that is the
            // row the null filter below must find.
            string connectionString = NewDatabase(
                "INSERT INTO Orders VALUES (10248, 'VINET', 5, '1996-07-04', '1996-08-01', '1996-07-16', 3, '32.38'," +
                " 'Vins et alcools Chevalier', '59 rue de l''Abbaye', 'Reims', 'RJ', '51100', 'France');" +
                "INSERT INTO Orders (OrderID, CustomerID) VALUES (10249, 'TOMSP');");
            using (NorthwindEntities1 context = new NorthwindEntities1(connectionString)) {
                Assert.Equal(2, context.Orders.Count());
                Assert.Equal("TOMSP", context.Orders.Where(o => o.ShipCity == null).First().CustomerID);
                Orders order = context.Orders.OrderBy(o => o.OrderID).First();
                // Dates stored as ISO text must come back as DateTime, and the freight text
                // '32.38' must come back as the decimal 32.38m.
                Assert.Equal(new object[] { 10248, "VINET", 5, new DateTime(1996, 7, 4), new DateTime(1996, 8, 1),
                    new DateTime(1996, 7, 16), 3, 32.38m, "Vins et alcools Chevalier", "59 rue de l'Abbaye", "Reims", "RJ", "51100", "France" },
                    new object[] { order.OrderID, order.CustomerID, order.EmployeeID, order.OrderDate, order.RequiredDate,
                    order.ShippedDate, order.ShipVia, order.Freight, order.ShipName, order.ShipAddress, order.ShipCity,
                    order.ShipRegion, order.ShipPostalCode, order.ShipCountry });
            }
        }

        [Fact]
        public void AddsAnOrderWithTheIdTheStoreGives() {
            EntityConnection connection = new EntityConnection(NewDatabase("INSERT INTO Orders (OrderID) VALUES (10248);"));
            // The key 0 is a placeholder. The test expects the store to give 10249, one above the
            // seeded 10248, and to write it back into this same object on SaveChanges.
            Orders order = Orders.CreateOrders(0);
            order.CustomerID = "ALFKI";
            order.Freight = 1.5m;
            using (NorthwindEntities1 context = new NorthwindEntities1(connection)) {
                context.AddToOrders(order);
                context.SaveChanges();
            }
            Assert.Equal(10249, order.OrderID);
            // The same EntityConnection is reused, and a fresh context proves the row reached the
            // file.
            using (NorthwindEntities1 context = new NorthwindEntities1(connection)) {
                Orders saved = context.Orders.Single(o => o.OrderID == 10249);
                Assert.Equal("ALFKI", saved.CustomerID);
                Assert.Equal(1.5m, saved.Freight);
            }
        }

        [Fact]
        public void ChangesAnOrderWithNotification() {
            string connectionString = NewDatabase("INSERT INTO Orders (OrderID, ShipCity) VALUES (10248, 'Reims');");
            List<string> events = new List<string>();
            using (NorthwindEntities1 context = new NorthwindEntities1(connectionString)) {
                Orders order = context.Orders.First();
                // The handlers are attached after loading, so only the ShipCity assignment can
                // raise events, and changing must come before changed.
                order.PropertyChanging += (sender, e) => events.Add("changing " + e.PropertyName);
                order.PropertyChanged += (sender, e) => events.Add("changed " + e.PropertyName);
                order.ShipCity = "Lyon";
                context.SaveChanges();
            }
            Assert.Equal(new[] { "changing ShipCity", "changed ShipCity" }, events);
            using (NorthwindEntities1 context = new NorthwindEntities1(connectionString)) {
                Assert.Equal("Lyon", context.Orders.First().ShipCity);
            }
        }

        [Fact]
        public void RefusesToChangeTheOrderID() {
            string connectionString = NewDatabase("INSERT INTO Orders (OrderID) VALUES (10248);");
            using (NorthwindEntities1 context = new NorthwindEntities1(connectionString)) {
                context.Orders.First().OrderID = 1;
                // The edit is refused because OrderID is the key, and the second context confirms
                // the stored row kept 10248.
                Assert.Throws<InvalidOperationException>(() => context.SaveChanges());
            }
            using (NorthwindEntities1 context = new NorthwindEntities1(connectionString)) {
                Assert.Equal(10248, context.Orders.Single().OrderID);
            }
        }

        [Fact]
        public void SerializesAnOrder() {
            // No database is used here; the object is only round-tripped through
            // DataContractSerializer.
            Orders order = Orders.CreateOrders(10248);
            order.ShipCity = "Reims";
            order.Freight = 32.38m;
            DataContractSerializer serializer = new DataContractSerializer(typeof(Orders));
            MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, order);
            // Rewinding is needed because WriteObject leaves the stream at its end, where
            // ReadObject would find nothing.
            stream.Position = 0;
            Orders copy = (Orders)serializer.ReadObject(stream);
            Assert.Equal(new object[] { 10248, "Reims", 32.38m }, new object[] { copy.OrderID, copy.ShipCity, copy.Freight });
        }

        [Fact]
        public void OpensFromTheConfigurationFile() {
            // File.Delete throws nothing when the file is missing. Deleting keeps a file left by
            // an earlier run from being reused.
            File.Delete("Northwind.db");
            NewDatabase("INSERT INTO Orders (OrderID, ShipCity) VALUES (10248, 'Reims');", "Northwind.db");
            // The parameterless context is expected to open Northwind.db, so this file name must
            // match the configured connection string.
            using (NorthwindEntities1 context = new NorthwindEntities1()) {
                Assert.Equal("Reims", context.Orders.Single().ShipCity);
            }
        }
    }
}
