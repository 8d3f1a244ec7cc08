// Stand-in: the maker's static service locator, over a Ninject kernel.
namespace Vista.ServiceLocation
{
    using Ninject;

    public class ServiceLocator
    {
        private static IKernel _kernel;

        public static ServiceLocator Current { get; } = new ServiceLocator();

        /// <summary>Points the locator at the application's kernel; the start calls this.</summary>
        public static void SetKernel(IKernel kernel)
        {
            _kernel = kernel;
        }

        public T Get<T>()
        {
            return _kernel.Get<T>();
        }
    }
}
