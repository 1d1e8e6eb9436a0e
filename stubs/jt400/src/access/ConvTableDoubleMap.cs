// Stands in for jt400 as IKVM compiled it: the base class of 004's ConvTable2001371, which needs nothing of it.
namespace com.ibm.as400.access
{
    internal class ConvTableDoubleMap { }
}
