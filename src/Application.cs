using System.Windows.Forms;
using Textus.Views.WinForms;
using Textus.Views;
using Textus.Models.Objects;
using Textus.Models;
using Textus.Controllers;

namespace Textus
{
    internal class Application : IApplication
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="Application"/> class.
        /// </summary>
        public Application()
        {
            // setup common stuff
            System.Windows.Forms.Application.EnableVisualStyles();
            // This must run before any window is created, which is why it sits in the constructor
            // before the factories and controller.
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            ViewFactory = new WinFormsFactory();
            ModelFactory = new ObjectFactory();
            // The controller receives this instance and reads the factories from it, so both
            // factories are assigned first.
            Textus = new TextusController(this);

        }

        /// <summary>
        /// Runs this instance.
        /// </summary>
        public void Run()
        {
            // basic setup done; start init textus
            Textus.Initialize();
            // start running app
            Textus.Run();
        }

        /// <summary>
        /// Gets the view factory for this application.
        /// </summary>
        /// <value>
        /// The view factory.
        /// </value>
        public IFactory<IView> ViewFactory { get; private set; }

        /// <summary>
        /// Gets the model factory for this application.
        /// </summary>
        /// <value>
        /// The model factory.
        /// </value>
        public IFactory<IModel> ModelFactory { get; private set; }

        /// <summary>
        /// Main controller of application
        /// </summary>
        /// <value>
        /// The textus.
        /// </value>
        public TextusController Textus { get; private set; }
    }
}
