/*
 * Single bound object that hands out its UIMetaData through GetUIMetaData.
 */
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public interface IBoundItem : IBoundMetaData
    {

        UIMetaData GetUIMetaData();

    }
}
