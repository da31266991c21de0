// Stand-in for the host's catalogs (Tekla.Structures.Catalogs): the plug-in only imports the
// namespace, so this one empty type is all there is, to make it resolve.
namespace Tekla.Structures.Catalogs
{
    public static class CatalogsStandIn
    {
    }
}
