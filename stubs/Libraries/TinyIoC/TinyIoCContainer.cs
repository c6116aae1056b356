// Stands in for TinyIoC: a container of singleton, multi-instance and instance registrations with constructor injection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace TinyIoC
{
    public sealed class TinyIoCContainer
    {
        private readonly Dictionary<Type, RegisterOptions> mRegistrations = new Dictionary<Type, RegisterOptions>();

        public static TinyIoCContainer Current { get; } = new TinyIoCContainer();

        // A later registration of the same type replaces the earlier one.
        public RegisterOptions Register<TInterface>(TInterface instance) where TInterface : class
        {
            return Add(typeof(TInterface), new RegisterOptions(typeof(TInterface)) { Instance = instance });
        }

        public RegisterOptions Register<TInterface, TImpl>() where TInterface : class where TImpl : class, TInterface
        {
            return Add(typeof(TInterface), new RegisterOptions(typeof(TImpl)));
        }

        public T Resolve<T>() where T : class
        {
            lock (mRegistrations)
            {
                return (T)Resolve(typeof(T));
            }
        }

        public bool CanResolve<T>() where T : class
        {
            lock (mRegistrations)
            {
                return CanResolve(typeof(T));
            }
        }

        private RegisterOptions Add(Type type, RegisterOptions options)
        {
            lock (mRegistrations)
            {
                mRegistrations[type] = options;
            }

            return options;
        }

        private object Resolve(Type type)
        {
            if (!mRegistrations.TryGetValue(type, out var registration))
            {
                return Construct(type);
            }

            if (registration.Instance != null)
            {
                return registration.Instance;
            }

            var created = Construct(registration.ImplementationType);
            if (!registration.MultiInstance)
            {
                registration.Instance = created;
            }

            return created;
        }

        private bool CanResolve(Type type)
        {
            if (mRegistrations.TryGetValue(type, out var registration))
            {
                return registration.Instance != null || FindConstructor(registration.ImplementationType) != null;
            }

            return FindConstructor(type) != null;
        }

        private object Construct(Type type)
        {
            var constructor = FindConstructor(type) ?? throw new TinyIoCResolutionException(type);
            return constructor.Invoke(constructor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray());
        }

        // The constructor with the most parameters that can all be resolved; unregistered concrete classes are built too.
        private ConstructorInfo FindConstructor(Type type)
        {
            if (!type.IsClass || type.IsAbstract || type == typeof(string))
            {
                return null;
            }

            return type.GetConstructors()
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault(c => c.GetParameters().All(p => CanResolve(p.ParameterType)));
        }
    }

    public sealed class RegisterOptions
    {
        internal RegisterOptions(Type implementationType)
        {
            ImplementationType = implementationType;
        }

        internal Type ImplementationType { get; }

        internal object Instance { get; set; }

        internal bool MultiInstance { get; private set; }

        /// <summary>
        /// On an instance registration this flag has no effect in this stub, because Resolve
        /// returns the stored instance first; TinyIoC throws a registration exception when an
        /// instance registration is made multi-instance.
        /// </summary>
        public RegisterOptions AsMultiInstance()
        {
            MultiInstance = true;
            return this;
        }
    }

    public class TinyIoCResolutionException : Exception
    {
        public TinyIoCResolutionException(Type type) : base("Unable to resolve type: " + type.FullName)
        {
        }
    }
}
