// Stand-in for Windows.Foundation (Windows Runtime): only TypedEventHandler, as Windows10Plugin uses it.
namespace Windows.Foundation
{
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);
}
