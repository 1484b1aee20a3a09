// Stands in for MvvmCross.Platform (Mvx static) and MvvmCross.Platform.IoC: the IoC container,
// constructor injection and the CreatableTypes() registration helpers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MvvmCross.Platform.IoC;

namespace MvvmCross.Platform
{
    /// <summary>Static entry point to the current IoC container.</summary>
    public static class Mvx
    {
        private static IMvxIoCProvider Ioc => MvxSimpleIoCContainer.Instance;

        public static T Resolve<T>() where T : class => (T)Ioc.Resolve(typeof(T));
        public static object Resolve(Type type) => Ioc.Resolve(type);
        public static bool CanResolve<T>() where T : class => Ioc.CanResolve(typeof(T));
        public static bool CanResolve(Type type) => Ioc.CanResolve(type);
        public static bool TryResolve<T>(out T resolved) where T : class
        {
            resolved = Ioc.CanResolve(typeof(T)) ? (T)Ioc.Resolve(typeof(T)) : null;
            return resolved != null;
        }

        public static T IocConstruct<T>() where T : class => (T)Ioc.IocConstruct(typeof(T));
        public static object IocConstruct(Type type) => Ioc.IocConstruct(type);

        public static void RegisterType<TInterface, TType>() where TInterface : class where TType : class, TInterface
            => Ioc.RegisterType(typeof(TInterface), () => Ioc.IocConstruct(typeof(TType)));
        public static void RegisterType<TInterface>(Func<TInterface> constructor) where TInterface : class
            => Ioc.RegisterType(typeof(TInterface), () => constructor());
        public static void RegisterType(Type interfaceType, Type implementationType)
            => Ioc.RegisterType(interfaceType, () => Ioc.IocConstruct(implementationType));

        public static void RegisterSingleton<TInterface>(TInterface instance) where TInterface : class
            => Ioc.RegisterSingleton(typeof(TInterface), instance);
        public static void RegisterSingleton<TInterface>(Func<TInterface> constructor) where TInterface : class
            => Ioc.RegisterLazySingleton(typeof(TInterface), () => constructor());
        public static void RegisterSingleton(Type interfaceType, object instance)
            => Ioc.RegisterSingleton(interfaceType, instance);

        public static void ConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
            => Ioc.RegisterSingleton(typeof(TInterface), Ioc.IocConstruct(typeof(TType)));
        public static void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
            => Ioc.RegisterLazySingleton(typeof(TInterface), () => Ioc.IocConstruct(typeof(TType)));
        public static void LazyConstructAndRegisterSingleton<TInterface>(Func<TInterface> constructor) where TInterface : class
            => Ioc.RegisterLazySingleton(typeof(TInterface), () => constructor());
    }
}

namespace MvvmCross.Platform.IoC
{
    public interface IMvxIoCProvider
    {
        bool CanResolve(Type type);
        object Resolve(Type type);
        object IocConstruct(Type type);
        void RegisterType(Type type, Func<object> constructor);
        void RegisterSingleton(Type type, object instance);
        void RegisterLazySingleton(Type type, Func<object> constructor);
    }

    /// <summary>
    /// Registrations by service type: a factory per resolve, a fixed instance, or a lazy singleton
    /// built once on first resolve. Initialize() starts a fresh, empty container.
    /// </summary>
    public class MvxSimpleIoCContainer : IMvxIoCProvider
    {
        private static MvxSimpleIoCContainer _instance;
        private static readonly object StaticLock = new object();

        public static IMvxIoCProvider Instance
        {
            get
            {
                lock (StaticLock)
                    return _instance ??= new MvxSimpleIoCContainer();
            }
        }

        /// <summary>
        /// Each call replaces the shared container with a new, empty one and drops every
        /// registration, whereas in MvvmCross Initialize returns the existing container when one is
        /// already set.
        /// </summary>
        public static IMvxIoCProvider Initialize()
        {
            lock (StaticLock)
                return _instance = new MvxSimpleIoCContainer();
        }

        private readonly Dictionary<Type, Func<object>> _resolvers = new Dictionary<Type, Func<object>>();

        public bool CanResolve(Type type)
        {
            lock (_resolvers)
                return _resolvers.ContainsKey(type);
        }

        public object Resolve(Type type)
        {
            Func<object> resolver;
            lock (_resolvers)
            {
                if (!_resolvers.TryGetValue(type, out resolver))
                    throw new MvxIoCResolveException("No registration for " + type.FullName);
            }
            return resolver();
        }

        public void RegisterType(Type type, Func<object> constructor) => Set(type, constructor);

        public void RegisterSingleton(Type type, object instance) => Set(type, () => instance);

        public void RegisterLazySingleton(Type type, Func<object> constructor) => Set(type, Lazy(constructor));

        /// <summary>A factory that runs once, the first time it is asked, and then returns that object.
        /// A failed construction is not remembered, so the next resolve tries again.</summary>
        public static Func<object> Lazy(Func<object> constructor)
        {
            object gate = new object(), value = null;
            bool building = false, built = false;
            return () =>
            {
                lock (gate)
                {
                    if (built) return value;
                    if (building)
                        throw new MvxIoCResolveException("Circular dependency while building a singleton");
                    building = true;
                    try
                    {
                        value = constructor();
                        built = true;
                        return value;
                    }
                    finally { building = false; }
                }
            };
        }

        private void Set(Type type, Func<object> resolver)
        {
            lock (_resolvers)
                _resolvers[type] = resolver;
        }

        /// <summary>
        /// Builds the type with the public constructor that has the most parameters which can all be
        /// resolved (parameters with default values may be left out); each parameter is resolved.
        /// </summary>
        public object IocConstruct(Type type)
        {
            var ctors = type.GetConstructors(BindingFlags.Public | BindingFlags.Instance)
                .OrderByDescending(c => c.GetParameters().Length).ToList();
            if (type.IsAbstract || ctors.Count == 0)
                throw new MvxIoCResolveException("Cannot construct " + type.FullName);
            foreach (var ctor in ctors)
            {
                var ps = ctor.GetParameters();
                if (!ps.All(p => CanResolve(p.ParameterType) || p.HasDefaultValue))
                    continue;
                var args = ps.Select(p => CanResolve(p.ParameterType) ? Resolve(p.ParameterType) : p.DefaultValue).ToArray();
                try
                {
                    return ctor.Invoke(args);
                }
                catch (TargetInvocationException e) when (e.InnerException != null)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
            }
            var missing = ctors[ctors.Count - 1].GetParameters()
                .Where(p => !CanResolve(p.ParameterType) && !p.HasDefaultValue).Select(p => p.ParameterType.Name);
            throw new MvxIoCResolveException("Cannot construct " + type.FullName + ": nothing registered for " + string.Join(", ", missing));
        }
    }

    public class MvxIoCResolveException : Exception
    {
        public MvxIoCResolveException(string message) : base(message) { }
    }

    public class ServiceTypeAndImplementationTypePair
    {
        public ServiceTypeAndImplementationTypePair(List<Type> serviceTypes, Type implementationType)
        {
            ServiceTypes = serviceTypes;
            ImplementationType = implementationType;
        }

        public List<Type> ServiceTypes { get; }
        public Type ImplementationType { get; }
    }

    /// <summary>Assembly scanning helpers behind CreatableTypes().EndingWith(..).AsInterfaces().RegisterAsLazySingleton().</summary>
    public static class MvxTypeExtensions
    {
        /// <summary>Concrete, non-generic classes of the assembly that have a public constructor.</summary>
        public static IEnumerable<Type> CreatableTypes(this Assembly assembly)
        {
            // Assembly.GetTypes throws ReflectionTypeLoadException when any type fails to load,
            // while MvvmCross gets the types in a way that catches such failures. This stub also
            // keeps only classes without open generic parameters.
            return assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters
                                                  && t.GetConstructors(BindingFlags.Public | BindingFlags.Instance).Length > 0);
        }

        public static IEnumerable<Type> EndingWith(this IEnumerable<Type> types, string suffix)
            => types.Where(t => t.Name.EndsWith(suffix, StringComparison.Ordinal));

        public static IEnumerable<ServiceTypeAndImplementationTypePair> AsInterfaces(this IEnumerable<Type> types)
            => types.Select(t => new ServiceTypeAndImplementationTypePair(t.GetInterfaces().ToList(), t));

        /// <summary>One lazily built instance per implementation type, shared by all its interfaces.</summary>
        public static void RegisterAsLazySingleton(this IEnumerable<ServiceTypeAndImplementationTypePair> pairs)
        {
            var ioc = MvxSimpleIoCContainer.Instance;
            foreach (var pair in pairs)
            {
                var impl = pair.ImplementationType;
                var lazy = MvxSimpleIoCContainer.Lazy(() => ioc.IocConstruct(impl));
                foreach (var service in pair.ServiceTypes)
                    ioc.RegisterType(service, lazy);
            }
        }
    }
}
