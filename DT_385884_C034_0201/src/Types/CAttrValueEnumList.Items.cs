namespace DeviceDriver.Types
{
    public partial class CAttrValueEnumList
    {
        private readonly ulong[] myValues;
        private readonly eAttributeIdx[] myLabels;

        /// <summary>
        /// An enumerator list: the coded value and the label attribute of each enumerator.
        /// </summary>
        internal CAttrValueEnumList(ulong[] values, eAttributeIdx[] labels)
        {
            myValues = values;
            myLabels = labels;
            myFlags = new global::Types.tListItemFlags[values.Length];
            for (int i = 0; i < myFlags.Length; i++)
                myFlags[i] = global::Types.tListItemFlags.is_defined;
        }

        /// <returns>The item number of the first defined enumerator with this value, or -1.</returns>
        public int GetItem_ItemNo(ulong value)
        {
            for (int i = 0; i < myValues.Length; i++)
                if (myValues[i] == value && (myFlags[i] & global::Types.tListItemFlags.is_defined) != 0)
                    return i;
            return -1;
        }

        public int GetItem_Label(ushort ItemNo)
        {
            return (int)myLabels[ItemNo];
        }

        public ulong GetItem_Value(ushort ItemNo)
        {
            return myValues[ItemNo];
        }
    }
}
