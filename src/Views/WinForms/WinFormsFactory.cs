/*
 * View factory that maps each view interface to its WinForms form or control, so controllers can
 * request views by interface without naming WinForms types.
 */
namespace Textus.Views.WinForms
{
    class WinFormsFactory : Factory<IView>
    {
        public WinFormsFactory()
        {
            RegisterConcreteType<ITextusView, TextusForm>();
            RegisterConcreteType<IEditorView, EditorControl>();
            RegisterConcreteType<IStatsView, StatsControl>();
            RegisterConcreteType<ITextStatsView, TextStatsControl>();
            RegisterConcreteType<IKeywordsView, KeywordsControl>();
            RegisterConcreteType<IFilterOptionsView, FilterOptionsControl>();
        }
    }
}
