/*
 * Model factory that registers one concrete object class for each of the four model interfaces, so
 * CreateItem<IStatsModel>() returns a new StatsObject.
 */
namespace Textus.Models.Objects
{
    class ObjectFactory : Factory<IModel>
    {
        public ObjectFactory()
        {
            RegisterConcreteType<IEditorModel, EditorObject>();
            RegisterConcreteType<IStatsModel, StatsObject>();
            RegisterConcreteType<IKeywordsModel, KeywordsObject>();
            RegisterConcreteType<IFilterOptionsModel, FilterOptionsObject>();
        }
    }
}
