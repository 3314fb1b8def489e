/*
 * Extends the References PROBLEM type with forwarding constructors and FillCollection, which loads
 * rows through the inherited FillDataTable and wraps each one as a PROBLEM.
 */
using System.Collections.Generic;
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.MainTenance.Storage.Business
{
    public class PROBLEM : SuperMap.RealEstate.MainTenance.Storage.References.PROBLEM
    {
        public PROBLEM()
            : base()
        {
        }

        public PROBLEM(IBusinessModel outer)
            : base(outer)
        {
        }

        public PROBLEM(Transaction transaction)
            : base(transaction)
        {
        }

        public PROBLEM(System.Data.DataRow dataRow)
            : base(dataRow)
        { }

        public PROBLEM(System.Data.DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        { }

        public PROBLEM(System.Data.DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        { }

        /// <summary>
        /// Returns one PROBLEM per row, in the order FillDataTable gives them, and a table with no
        /// rows produces an empty list. Each object is built with this instance as outer, so it
        /// stays linked to the caller.
        /// </summary>
        public List<PROBLEM> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            var result = new List<PROBLEM>();
            var dt = FillDataTable(whereSQLString, Parameters);
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                using (var item = new PROBLEM(dr, this))
                {
                    result.Add(item);
                }
            }
            return result;
        }

    }
}
