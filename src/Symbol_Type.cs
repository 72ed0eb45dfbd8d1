/*
 * Symbol kinds that buildSymbol accepts; only class_sym gets an outline there.
 */
namespace Diagrammer_Demos
{
    public enum Symbol_Type  // symbol types
    {
        class_sym, package_sym, aggregate_sym, inherit_sym, use_sym
    }
}
