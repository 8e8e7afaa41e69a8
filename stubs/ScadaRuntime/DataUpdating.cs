// Stand-in for the outside SCADA runtime: updater items and the lists a driver registers.
using System.Collections.Generic;
using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace ESG.RcWare.SCADA.Runtime.Shared.DataUpdating
{
    /// <summary>One variable as a driver updates it.</summary>
    public class UpdaterItem
    {
        public UpdaterItem(CommunicationVariable variable)
        {
            Variable = variable;
        }

        public CommunicationVariable Variable { get; }

        /// <summary>
        /// The list this item was last registered with. Kept on the item, so a list lives only as
        /// long as its items do, however often the program registers new ones.
        /// </summary>
        internal UpdaterItemsList RegisteredList { get; set; }
    }

    public class UpdaterItemsList : List<UpdaterItem>
    {
    }
}
