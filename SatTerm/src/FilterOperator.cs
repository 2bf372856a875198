namespace SatTerm
{
  using System;

  /// <summary>
  /// Represents operators available to the consumer for any given filter.
  /// An instance of the enumeration can be passed to a method that works
  /// with filters and new filters directed to work based upon the specified
  /// operator.
  /// </summary>
  /// <remarks>Each operator is represented by its ASCII character code as an
  /// <see cref="Int32"/>. We start at 32 (which is 0x20, or <c>space</c>)
  /// which is the first printable character in the ASCII charset.</remarks>
  public enum FilterOperator
  {
    /// <summary>
    /// Each value is the character itself, so '=' is stored as 61; None is a space, code 32.
    /// </summary>
    EqualTo = '=', LessThan = '<', GreaterThan = '>', None = ' ',
  } 
 
} 
