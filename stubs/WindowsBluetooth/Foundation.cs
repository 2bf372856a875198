// Stand-in for Windows.Foundation (Windows Runtime): only TypedEventHandler, as 007_Windows10Plugin uses it.
namespace Windows.Foundation
{
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);
}
