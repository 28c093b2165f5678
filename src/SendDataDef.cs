/*
 * Defines one configuration entry and a comparer that orders entries by name followed by index.
 */
using System;
using System.Collections.Generic;

namespace RenneNo
{
    public class SendDataDef
    {
        public String Name;
        public int ObjectIndex;
        public Byte High;
        public Byte Low;

        public string Text = "";
        public SendDataDef(String _Name, int _ObjectIndex, Byte _High, Byte _Low,String _Text)
        {
            Name = _Name;
            ObjectIndex = _ObjectIndex;
            High = _High;
            Low = _Low;
            Text = _Text;
        }
    }

    class SendDataDefCompare : IComparer<SendDataDef>
    {
        public int Compare(SendDataDef x, SendDataDef y)
        {
            // The index is joined to the name as text, so ("Gain",10) gives "Gain10" and sorts
            // before ("Gain",2), which gives "Gain2".
            string szx = x.Name + x.ObjectIndex.ToString();
            string szy = y.Name + y.ObjectIndex.ToString();
            return szx.CompareTo(szy);
        }
    }

}
