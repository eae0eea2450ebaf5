namespace DeviceDriver.Types
{
    public partial class CAttrValueMembers
    {
        private readonly eAttributeIdx[] myReferences;

        /// <summary>
        /// A members list: the attribute each member refers to.
        /// </summary>
        internal CAttrValueMembers(eAttributeIdx[] references)
        {
            myReferences = references;
            myFlags = new global::Types.tListItemFlags[references.Length];
        }

        public eAttributeIdx GetItem_Reference(ushort ItemNo)
        {
            return myReferences[ItemNo];
        }
    }
}
