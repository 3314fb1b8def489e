/*
 * Points the storage layer at the database file named by the first argument, then queries
 * EQUIPMENT with the second argument as filter and any later name=value arguments as named
 * parameters, printing each matching row tab-separated.
 */
using System;
using System.Collections.Generic;
using SuperMap.RealEstate.MainTenance.Storage.Business;
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.MainTenance.Storage.Example
{
    /// <summary>
    /// Prints the EQUIPMENT rows that a filter matches: &lt;database file&gt; "&lt;filter&gt;" [name=value ...].
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            Transaction.DefaultConnectionString = "Data Source=" + args[0];
            Dictionary<string, object> parameters = null;
            for (var i = 2; i < args.Length; i++)
            {
                // Splitting at the first '=' only keeps later ones in the value, so "x=a=b" binds
                // x to "a=b".
                var pair = args[i].Split('=', 2);
                parameters = parameters ?? new Dictionary<string, object>();
                parameters[pair[0]] = pair[1];
            }
            foreach (var equipment in new EQUIPMENT().FillCollection(args[1], parameters))
                Console.WriteLine(string.Join("\t", equipment.DataRow.ItemArray));
        }
    }
}
