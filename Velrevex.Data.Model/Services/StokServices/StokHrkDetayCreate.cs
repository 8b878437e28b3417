/*
 * Builds stock movement receipts in memory for recipe-based POS sales. PosSipDetayToSaleReceipt
 * makes one StokhrkAna for each POS order line, dated from that line's order header. Each joined
 * recipe row becomes a numbered StokhrkDetay through DefStokHrkDetay, which takes the ingredient
 * out of the recipe's consumption department. Base units for all ingredients are loaded from the
 * context in one query before the loop.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Entity;
using Velrevex.Interface;
using Velrevex.Data.Model.Stok;

namespace Velrevex.Data.Model.Services.StokServices
{
    public enum StokHrkDetayCreateKey
    {
        PosSipDetayToSaleReceipt = 1
    }
    public class StokHrkDetayCreate
    {
        #region Constructors (1) 

        public StokHrkDetayCreate(StokHrkDetayCreateKey Key)
        {
            _StokHrkDetayCreateKey = Key;
        }

        #endregion Constructors 

        #region Methods (2) 

        // Public Methods (2) 

        public StokhrkDetay DefStokHrkDetay(int SiraNo, int UrunId, int VerenDepartmanId, int? AlanDepartmanId, UrunBirim UrunBirimVB,
            UrunBirim UrunBirim, float Miktar, decimal Matrah)
        {
            StokhrkDetay result = new StokhrkDetay();
            result.SiraNo = SiraNo;
            result.UrunId = UrunId;
            result.VerenDepartmanId = VerenDepartmanId;
            result.AlanDepartmanId = AlanDepartmanId;
            result.Miktar = (decimal)Miktar;
            result.Matrah = Matrah;
            result.UrunBirimId = UrunBirim.Id;
            // KdvId comes from the cached Urun record read through ReadRam, not from Context.
            result.KdvId = Velrevex.Interface.Data.ReadRam<Urun>(UrunId).KdvId;
            // A quantity in the base unit is stored unchanged. For any other unit it is converted
            // with ConvertDefaultQuantityToUnitQuantity using UrunBirimVB.Carpan.
            if (UrunBirim.UrunDetayBirimTuru == BirimTuru.Asil)
                result.BirimTuruMiktar = (decimal)Miktar;
            else
                result.BirimTuruMiktar = StokhrkDetayService.ConvertDefaultQuantityToUnitQuantity(Miktar, UrunBirimVB.Carpan);
            result.Silinmis = false;
            result.SirketId = 1;
            result.StokhrkDetayAyrinti = new Data.Model.Stok.StokhrkDetayAyrinti();
            return result;
        }

        public List<PosSipDetayStokhrkAnaView> PosSipDetayToSaleReceipt(DbContext Context, List<PosSipDetayToRecipeSaleView> posSipDetayToRecipeSaleView)
        {
            List<PosSipDetayStokhrkAnaView> result = new List<PosSipDetayStokhrkAnaView>();
            // Ingredient ids come from every sale's RecipeView, so all units load in one query.
            // The inner loop looks units up by the ids in JoinedRecipeRowViewList, so those
            // products must also appear here.
            var UrunIdList = posSipDetayToRecipeSaleView.SelectMany(x => x.RecipeView.JoinedReceteIcerikList).Select(x => x.ReceteIcerik.UrunId).ToList();
            var UrunBirimList = Context.Set<Velrevex.Data.Model.Stok.UrunBirim>().Where(x => UrunIdList.Contains(x.UrunID)).ToList();
            List<Velrevex.Data.Model.Stok.StokhrkAna> StokhrkAnaList = new List<Velrevex.Data.Model.Stok.StokhrkAna>();
            foreach (var _posSipDetayToRecipeSaleView in posSipDetayToRecipeSaleView)
            {
                PosSipDetayStokhrkAnaView posSipDetayStokhrkAnaView = new PosSipDetayStokhrkAnaView();
                Velrevex.Data.Model.Stok.StokhrkAna stokhrkAna = new Velrevex.Data.Model.Stok.StokhrkAna();
                result.Add(posSipDetayStokhrkAnaView);
                posSipDetayStokhrkAnaView.PosSipDetay = _posSipDetayToRecipeSaleView.PosSipDetay;
                posSipDetayStokhrkAnaView.StokhrkAna = stokhrkAna;
                stokhrkAna.IslemTarih = DateTime.Now;

                stokhrkAna.FisTarih = _posSipDetayToRecipeSaleView.PosSipDetay.PosSipAna.Tarih;
                // The FisTip with code ST must exist in the cached data, because .Id is read
                // directly from the FirstOrDefault result.
                stokhrkAna.FisTipId = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Stok.FisTip>(x => x.Kodu == "ST").FirstOrDefault().Id;
                // Line numbers start again at 1 for each receipt.
                int i = 1;
                foreach (var _JoinedRecipeRowViewList in _posSipDetayToRecipeSaleView.JoinedRecipeRowViewList)
                {
                    // Both unit arguments get the same base unit, so DefStokHrkDetay takes its
                    // Asil branch and BirimTuruMiktar equals the sale quantity. No receiving
                    // department is set. Every ingredient needs a base unit in UrunBirimList,
                    // because DefStokHrkDetay reads its Id.
                    var stokhrkDetay = this.DefStokHrkDetay(i,
                        _JoinedRecipeRowViewList.ReceteIcerik.UrunId.Value,
                        _JoinedRecipeRowViewList.ReceteBaglanti.TuketimDepartmaniId.Value,
                        null,
                        UrunBirimList.Where(x => x.UrunID == _JoinedRecipeRowViewList.ReceteIcerik.UrunId && x.UrunDetayBirimTuru == BirimTuru.Asil).FirstOrDefault(),
                        UrunBirimList.Where(x => x.UrunID == _JoinedRecipeRowViewList.ReceteIcerik.UrunId && x.UrunDetayBirimTuru == BirimTuru.Asil).FirstOrDefault(),
                        _JoinedRecipeRowViewList.MainRecipeSaleQuantity,
                        _JoinedRecipeRowViewList.MainRecipeSaleCostAmount
                        );
                    // The parent is set and the detail is added to StokhrkDetaylar, so both sides
                    // of the relation are linked. This method adds nothing to Context.
                    stokhrkDetay.StokhrkAna = stokhrkAna;
                    stokhrkAna.StokhrkDetaylar.Add(stokhrkDetay);
                    i = i + 1;
                }
                StokhrkAnaList.Add(stokhrkAna);
            }

            var changedEntries = Context.ChangeTracker.Entries().Where(x => x.State != EntityState.Unchanged);
            return result;
        }

        #endregion Methods 

        #region Fields (1) 

        private StokHrkDetayCreateKey _StokHrkDetayCreateKey;

        #endregion Fields 
    }
}
