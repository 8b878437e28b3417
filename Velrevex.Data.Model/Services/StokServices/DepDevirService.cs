/*
 * Stock service built on BaseRenvivelService; it only passes the context to the base constructor.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class DepDevirService : BaseRenvivelService
    {
        public DepDevirService(IRenvivelDBContext renvivelDBContext) : base(renvivelDBContext)
        {
        }
    }
}
