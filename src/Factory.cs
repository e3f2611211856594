/*
 * Maps interface types to concrete types and creates instances of the registered concrete type on
 * request through reflection.
 */
using System;
using System.Collections.Generic;

namespace Textus
{
    abstract class Factory<TBaseItem> : IFactory<TBaseItem>
    {
        protected void RegisterConcreteType<TInterfaceType, TConcreteType>()
            where TConcreteType : TInterfaceType
        {
            // Registering the same interface twice throws, because Dictionary.Add rejects
            // duplicate keys.
            concreteTypes.Add(typeof(TInterfaceType), typeof(TConcreteType));
        }

        public TItem CreateItem<TItem>()
            where TItem : TBaseItem
        {
            if (!concreteTypes.ContainsKey(typeof(TItem)))
            {
                // An unregistered type fails here with NotImplementedException instead of a
                // missing-key error.
                throw new NotImplementedException();
            }

            // Activator.CreateInstance needs a public parameterless constructor on the concrete
            // type.
            return (TItem)Activator.CreateInstance(concreteTypes[typeof(TItem)]);
        }

        private Dictionary<Type, Type> concreteTypes = new Dictionary<Type, Type>();
    }
}
