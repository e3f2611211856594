/*
 * Generic event argument type that carries one typed value to its handlers.
 */
namespace Textus {
	public class EventArgs<T>: System.EventArgs {
		private readonly T item;
		public EventArgs(T item) {
			this.item = item;
		}

		public T Item {
			get { return item; }
		}
	}
}
