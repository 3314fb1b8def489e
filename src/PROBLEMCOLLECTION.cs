/*
 * Gives the References PROBLEMCOLLECTION type constructors that simply forward their arguments to
 * the base. FillCollection reads rows for a where clause via FillDataTable and maps each one to a
 * PROBLEMCOLLECTION.
 */
using System.Collections.Generic;
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.MainTenance.Storage.Business
{
    public class PROBLEMCOLLECTION : SuperMap.RealEstate.MainTenance.Storage.References.PROBLEMCOLLECTION
    {
        public PROBLEMCOLLECTION()
            : base()
        {
        }

        public PROBLEMCOLLECTION(IBusinessModel outer)
            : base(outer)
        {
        }

        public PROBLEMCOLLECTION(Transaction transaction)
            : base(transaction)
        {
        }

        public PROBLEMCOLLECTION(System.Data.DataRow dataRow)
            : base(dataRow)
        { }

        /// <summary>
        /// FillCollection passes itself to this row-plus-outer overload, so each loaded object
        /// shares the querying instance as its outer model.
        /// </summary>
        public PROBLEMCOLLECTION(System.Data.DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        { }

        public PROBLEMCOLLECTION(System.Data.DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        { }

        public List<PROBLEMCOLLECTION> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            var result = new List<PROBLEMCOLLECTION>();
            // Parameters may be null and is passed straight on, and zero rows leave result empty.
            var dt = FillDataTable(whereSQLString, Parameters);
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                using (var item = new PROBLEMCOLLECTION(dr, this))
                {
                    result.Add(item);
                }
            }
            return result;
        }

    }
}
