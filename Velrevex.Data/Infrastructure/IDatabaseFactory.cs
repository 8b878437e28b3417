/*
 * Disposable factory contract that hands out a VelrevexContext through Get.
 */
using System;
using Velrevex.Data.Context;

namespace Velrevex.Data.Infrastructure
{
    public interface IDatabaseFactory:IDisposable
    {
        VelrevexContext Get();
        

    }
}
