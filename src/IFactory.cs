/*
 * Declares a factory that creates items of any type derived from its base item type.
 */
namespace Textus
{
    interface IFactory<TBaseItem>
    {
        TItem CreateItem<TItem>() where TItem : TBaseItem;
    }
}
