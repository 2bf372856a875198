/*
 * Three plain value types: a record of contact-style strings, a short code with label and message,
 * and one filter condition pairing a property descriptor, compare value and FilterOperator.
 */
namespace SatTerm
{
  public struct ABFile
  {
    public string Name;
    public string Email;
    public string Phone;
    public string Location;
    public string Type;
    public string Group;
  }

  public struct FMFile
  {
    public string ShortCode;
    public string Label;
    public string Message;
  }

  public struct SingleFilterInfo
  {
    internal string PropName;
    internal System.ComponentModel.PropertyDescriptor PropDesc;
    internal object CompareValue;
    internal FilterOperator OperatorValue;
  }
}
