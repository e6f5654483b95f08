/*
 * Adds typed IService lookup to IServiceProvider; plugins receive this resolver through Init.
 */
using System;

using Think.Renmedor.WCS.API.Services;

namespace Think.Renmedor.WCS.API.Helpers
{
    public interface IServiceResolver : IServiceProvider
    {
        T Resolve<T>() where T : class, IService;
    }
}
