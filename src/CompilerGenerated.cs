// The callable types of gunpowder's spec functions: _, describe and context, expect, it, and the
// bodies handed to them.
namespace CompilerGenerated
{
    public delegate Selector k(object selector);

    public delegate object l(object name, object func);

    public delegate Matcher m(object actual);

    public delegate int n(object name, object func);

    public delegate void o();

    public delegate int p();

    public delegate object q();
}
