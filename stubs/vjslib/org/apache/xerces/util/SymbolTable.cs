// Stand-in for org.apache.xerces.util.SymbolTable of the Xerces code in the J# class library.
using System;

namespace org.apache.xerces.util
{
    public class SymbolTable
    {
    }
}
