using Velrevex.Data.Context;
using Velrevex.Data.Model.Pos;
using Velrevex.Interface;
using Velrevex.Pos;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Resources;

namespace Velrevex.Pos
{
    /// <summary>
    /// Facade over one table account: every item change is delegated to PosSipDetayService and then
    /// followed by CalculateAmount, so all operations share the context passed to the constructor.
    /// </summary>
    public class PosOperations
    {
        private PosOperationServices _PosOperationServices;
        private PosSipDetayService _PossipDetayService;
        private PosSipAna _PossipAna;
        private VelrevexContext _VelrevexContext;

        /// <summary>
        /// Returns Context
        /// </summary>
        public VelrevexContext GetContext { get { return _VelrevexContext; } }

        /// <summary>
        /// returns main table Account.
        /// </summary>
        public PosSipAna GetMainPossipAna { get { return _PossipAna; } }

        /// <summary>
        /// Main class constructor which gets data context as parameter.
        /// </summary>
        /// <param name="velrevexContext"></param>
        public PosOperations(VelrevexContext velrevexContext)
        {
            // Both services get this same context, so entities they load or change are tracked
            // together and saved by a single SaveChanges.
            _VelrevexContext = velrevexContext;
            _PosOperationServices = new PosOperationServices(_VelrevexContext);
            _PossipDetayService = new PosSipDetayService(_VelrevexContext);
        }

        /// <summary>
        /// Loads the open account of the given table with tracking its changes.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public PosSipAna LoadData(int id)
        {
            // Returns null when the table has no open account; later calls that read _PossipAna
            // will then fail.
            _PossipAna = _PosOperationServices.GetByTableId(id);
            CalculateAmount();
            return _PossipAna;
        }

        /// <summary>
        /// Loads data to model by using Primary Key as parameter. WithTracking
        /// </summary>
        /// <param name="id">Primary Key</param>
        /// <returns></returns>
        public PosSipAna LoadDataById(int id)
        {
            _PossipAna = _PosOperationServices.GetById(id);
            CalculateAmount();
            return _PossipAna;
        }
        /// <summary>
        /// Cancels the Product
        /// </summary>
        /// <param name="_posSipDetayList">List to Manage the balance is binded. You To pass balance of account so that it can update given account with its rules.</param>
        /// <param name="_possipDetay">Object to cancel</param>
        /// <param name="MainQuantity">when product(PosSipDetay) linked with the other, its quantity can be different, so you need to use this property. Or simply you can pass possipDetay.Miktar property to fill this gap.
        /// </param>
        public void CancelProduct(IList<PosSipDetay> _posSipDetayList, PosSipDetay _possipDetay, int MainQuantity)
        {
            _PossipDetayService.CancelProduct(_posSipDetayList, _possipDetay, MainQuantity);
            CalculateAmount();
        }
        /// <summary>
        /// Reverts the cancelled amount. be sure iscancelled property is true
        /// </summary>
        /// <param name="_posSipDetayList">List to Manage the balance is binded. You To pass balance of account so that it can update given account with its rules.</param>
        /// <param name="_possipDetay">Object to revert</param>
        /// <param name="MainQuantity">when product(PosSipDetay) linked with the other, its quantity can be different, so you need to use this property. Or simply you can pass possipDetay.Miktar property to fill this gap.
        /// </param>
        public void RevertCancelProduct(IList<PosSipDetay> _posSipDetayList, PosSipDetay _possipDetay, int MainQuantity)
        {
            _PossipDetayService.RevertCancelProduct(_posSipDetayList, _possipDetay, MainQuantity);
            CalculateAmount();
        }
        /// <summary>
        /// Increases Quantity of Object
        /// </summary>
        /// <param name="posSipDetay">Posdetay class represents which product</param>
        /// <param name="quantity"></param>
        public void IncreaseQuantity(PosSipDetay posSipDetay, int quantity)
        {
            _PossipDetayService.IncreaseQuantity(posSipDetay, quantity);
            CalculateAmount();
        }
        /// <summary>
        /// Decreases Quantity of Object
        /// </summary>
        /// <param name="posSipDetay">Posdetay class represents which product</param>
        /// <param name="quantity"></param>
        public void DescreaseQuantity(PosSipDetay posSipDetay, int quantity)
        {
            _PossipDetayService.DecreaseQuantity(posSipDetay, quantity);
            CalculateAmount();
        }
        /// <summary>
        /// Inserts new product to account. This method doesn't accept PosSipDetay object. You must use this object with add method.
        /// </summary>
        /// <param name="posSipDetay">Product going to be added.
        /// </param>
        public void InsertNewProduct(PosSipDetay posSipDetay)
        {
            // When the account was loaded without its item collection the new item is not added,
            // and no error is raised.
            if (_PossipAna.PosSipDetaylar != null)
            {
                _PossipAna.PosSipDetaylar.Add(posSipDetay);
            }
            CalculateAmount();
        }
        /// <summary>
        /// Deletes the product.
        /// </summary>
        /// <param name="posSipDetay">product going to be deleted</param>
        public void DeleteProduct(PosSipDetay posSipDetay)
        {
            _PossipDetayService.DeleteProduct(posSipDetay);
            CalculateAmount();
        }
        /// <summary>
        /// Changes the price of product.
        /// </summary>
        /// <param name="posSipDetay">product element</param>
        /// <param name="NewPrice">New price which is going to be applied</param>
        public void ChangePrice(PosSipDetay posSipDetay, double NewPrice)
        {
            _PossipDetayService.ChangePrice(posSipDetay, NewPrice);
            CalculateAmount();
        }
        /// <summary>
        /// Changes all of product by given number.
        /// </summary>
        /// <param name="posSipDetayList"></param>
        /// <param name="priceNumber">New the price which is going to be applied</param>
        public void Reprice(List<PosSipDetay> posSipDetayList, int priceNumber)
        {
            // The third argument is always 1 from this entry point, and no CalculateAmount
            // follows, unlike the other item operations.
            _PossipDetayService.Reprice(posSipDetayList, priceNumber, 1);
        }
        /// <summary>
        /// Calculates the amount of the account.
        /// </summary>
        /// <returns></returns>
        public double CalculateAmount()
        {
            // Always returns zero and changes no state, so the calls after each item operation do
            // not update any total.
            return 0d;
        }
        /// <summary>
        /// Applys discount persentage to each product and then applies to the Account by calling related method.
        /// </summary>
        /// <param name="posSipDetayList"></param>
        /// <param name="DiscountPercentage">Discount percentage</param>
        public void ApplyDiscount(List<PosSipDetay> posSipDetayList, double DiscountPercentage)
        {
            _PossipDetayService.ApplyDiscount(posSipDetayList, DiscountPercentage);
            CalculateAmount();
        }
        /// <summary>
        /// Removes existing discount.
        /// </summary>
        /// <param name="posSipDetayList"></param>
        public void CancelExistingDiscount(List<PosSipDetay> posSipDetayList)
        {
            _PossipDetayService.CancelExistingDiscount(posSipDetayList);
            CalculateAmount();
        }
        /// <summary>
        /// Marks Printed adisyon to x.Printed = true
        /// </summary>
        /// <param name="posSipDetayList"></param>
        public void MarksAsPrinted(IList<PosSipDetay> posSipDetayList)
        {
            // Sets the flag in memory only; it reaches the database with the next SaveChanges on
            // this context.
            foreach (PosSipDetay x in posSipDetayList)
            {
                x.AdisyonaGonderildi = true;
            }
        }
        /// <summary>
        /// Forces the given state on the entity in this context and hands the same object back, so
        /// a caller can mark and use it in one expression.
        /// </summary>
        public object MarkAndReturn(EntityState entityState, object o)
        {
            GetContext.Entry(o).State = entityState;
            return o;
        }
        /// <summary>
        /// Loads existing relation functions of product you must use it when you working with database contextsize is small.
        /// </summary>
        public void ExplicitLoadingExistingObject()
        {
            // Needs a loaded account with a non-null item list, and each item must have its
            // PosSatKod loaded, otherwise Entry gets a null.
            foreach (PosSipDetay q in GetMainPossipAna.PosSipDetaylar)
            {
                GetContext.Entry(q.PosSatKod).Reference("PosAltKategoriler").Load();
            }
        }

        /// <summary>
        /// saves changes.
        /// </summary>
        public void SaveChanges()
        {
            GetContext.SaveChanges();
        }
        /// <summary>
        /// saves changes with result.
        /// </summary>
        /// <returns></returns>
        public int SaveChangesResult()
        {
            // The result is the number of rows written; zero means nothing was pending.
            return GetContext.SaveChanges();
        }
        /// <summary>
        /// Discards Database changes to avoid any kind of garbage after transacion.
        /// </summary>
        public void DiscardChanges()
        {
            //Entries
            List<System.Data.Entity.Infrastructure.DbEntityEntry> changedEntriesCopy = GetContext.ChangeTracker.Entries()
            .Where(x => x.State != EntityState.Unchanged && x.Entity.GetType() == typeof(PosSipDetay)).ToList();
            // The list is copied first because changing entry states while enumerating the change
            // tracker would alter the sequence being iterated.
            foreach (var entry in changedEntriesCopy)
            {
                switch (entry.State)
                {
                    // Modified values are copied back from the originals before the state is
                    // reset, so the object in memory shows the stored values again.
                    case EntityState.Modified:
                        entry.CurrentValues.SetValues(entry.OriginalValues);
                        entry.State = EntityState.Unchanged;
                        break;
                    // Added items were never stored, so detaching them drops them from the context
                    // instead of marking them unchanged.
                    case EntityState.Added:
                        entry.State = EntityState.Detached;
                        break;
                    // Only the state is restored, not any navigation collections the item was
                    // removed from in memory.
                    case EntityState.Deleted:
                        entry.State = EntityState.Unchanged;
                        break;
                    default:
                        break;
                }
            }


        }
    }
}
