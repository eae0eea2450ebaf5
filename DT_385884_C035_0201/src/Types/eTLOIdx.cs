/*
 * Sorts short indices of the TLO tree into method, menu and variable ranges using fixed half-open
 * bounds. It also declares internal attribute index constants for pre and post edit, read and
 * write, numbered directly after the public attribute counts for variables and menus. Two small
 * value structs bundle a lower index with a count, and a slot, index and command number with
 * request and reply data items.
 */
namespace DeviceDriver.Types
{
  /// <summary>
  /// index path into the TLO tree
  /// </summary>
  internal partial struct eTLOIdx
  {

    /// <summary>
    /// True for 110 up to and including 176, so 176 is a method index and 177 is not; the three
    /// ranges here do not overlap, so an index falls into at most one of them.
    /// </summary>
    internal static bool IsMethod(short idx)
    {
      return ((110 <= idx) && (idx < 177));
    }
    internal static bool IsMenu(short idx)
    {
      return ((16 <= idx) && (idx < 110));
    }
    internal static bool IsVariable(short idx)
    {
      return ((427 <= idx) && (idx < 1800));
    }
  }


  //! needed to get constant in derived class
  internal class eTLOAttributeIdxInternal : global::Types.eTLOAttributeIdx
  {
    /// <summary>
    /// The six internal variable attributes continue numbering from this count and occupy indices
    /// 14 to 19.
    /// </summary>
    const short _num_public_Variable_attrs = 14;

    internal const short attr_Variable_pre_edit = 14;
    internal const short attr_Variable_post_edit = 15;
    internal const short attr_Variable_pre_read = 16;
    internal const short attr_Variable_post_read = 17;
    internal const short attr_Variable_pre_write = 18;
    internal const short attr_Variable_post_write = 19;

    /// <summary>
    /// The six internal menu attributes likewise continue from this count and occupy indices 4 to
    /// 9.
    /// </summary>
    const short _num_public_Menu_attrs = 4;

    internal const short attr_Menu_pre_edit = 4;
    internal const short attr_Menu_post_edit = 5;
    internal const short attr_Menu_pre_read = 6;
    internal const short attr_Menu_post_read = 7;
    internal const short attr_Menu_pre_write = 8;
    internal const short attr_Menu_post_write = 9;


    /// <summary>
    /// A private constructor keeps the class from being instantiated from outside; it exists only
    /// to carry constants.
    /// </summary>
    private eTLOAttributeIdxInternal() { }
  };

  /// <summary>
  /// Value_Transactions: lowerIndex and numValues
  /// if num is zero value == false
  /// </summary>
  internal struct tValue_Transactions
  {
    short low;
    short num;
    internal tValue_Transactions(short low, short num)
    {
      this.low = low;
      this.num = num;
    }
  };


  internal struct tTransaction
  {
    int slot;
    int index;
    int cmd_number;
    Types.tValue_DataItems Request;
    Types.tValue_DataItems Reply;
    internal tTransaction(int slot, int index, int cmd_number,
      tValue_DataItems Request, tValue_DataItems Reply)
    {
      this.slot = slot;
      this.index = index;
      this.cmd_number = cmd_number;
      this.Request = Request;
      this.Reply = Reply;
    }
  }
}
