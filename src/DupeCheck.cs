using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class DupeCheck
    {
        // Every earlier contact with exactly this call, on any band and mode.
        public static void ListPrevousContacts(string call, ListView list)
        {
            MainWorker.ShowContacts(list, QSOList.QSOlist.Where(q => q.fldCall == call), -1);
        }

        // Every contact whose call holds part anywhere.
        public static void ListPrevousContactsIncludingPartials(string part, ListView list)
        {
            MainWorker.ShowContacts(list, QSOList.QSOlist.Where(q => q.fldCall.Contains(part)), -1);
        }
    }
}
