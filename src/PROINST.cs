/*
 * Extends the References PROINST type with constructors that forward to the base, plus
 * FillCollection, which queries through the inherited FillDataTable and returns the rows as
 * PROINST objects.
 */
using System.Collections.Generic;
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.MainTenance.Storage.Business
{
    public class PROINST : SuperMap.RealEstate.MainTenance.Storage.References.PROINST
    {
        public PROINST()
            : base()
        {
        }

        public PROINST(IBusinessModel outer)
            : base(outer)
        {
        }

        public PROINST(Transaction transaction)
            : base(transaction)
        {
        }

        public PROINST(System.Data.DataRow dataRow)
            : base(dataRow)
        { }

        public PROINST(System.Data.DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        { }

        public PROINST(System.Data.DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        { }

        /// <summary>
        /// Each row becomes a PROINST built with this instance as outer and is added in table
        /// order. Parameters defaults to null and is handed to FillDataTable as is, and an empty
        /// table yields an empty list.
        /// </summary>
        public List<PROINST> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            var result = new List<PROINST>();
            var dt = FillDataTable(whereSQLString, Parameters);
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                using (var item = new PROINST(dr, this))
                {
                    result.Add(item);
                }
            }
            return result;
        }

    }
}
