/*
 * Manages loyalty card definitions for authorized callers: it lists cards that are not
 * soft-deleted, and it soft-deletes, updates and adds them. Delete, update and add find cards by
 * ExternalId rather than by the numeric Id, while the list copies each stored Id into the view's
 * RenvivelId. Every action wraps its result in ReturnHelper, which pairs a success flag with data
 * and a message. A failed lookup, or a save that writes no rows, yields BadRequest.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.Data.Entity;

using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

using Microsoft.AspNetCore.Mvc;
using Velrevex.WebApis.Controllers.Helpers;
using Velrevex.Data.Model.Onburo.Views;
using System.Linq;
using Microsoft.AspNetCore.Authorization;
using VelreVexData = Velrevex.Interface.Data;

namespace Velrevex.WebApis.Controllers.Ortak
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class LoyalityController : ControllerBase
    {
        [HttpGet("Kartlar")]
        public IActionResult Kartlar()
        {
            List<LoyalityCard> _list = VelreVexData.ReadSrv<LoyalityCard>(x => x.Silinmis == false).OrderBy(x => x.Id).ToList();
            // An empty table, or one where every card is soft-deleted, is reported as BadRequest
            // rather than as an empty OK list.
            if (_list.Count() == 0)
                return BadRequest(new ReturnHelper<List<LoyalityCardView>>(false, new List<LoyalityCardView>(), "Kart Tanımlaması Bulunamadı"));

            List<LoyalityCardView> _cartviewlist = new List<LoyalityCardView>();

            foreach (var item in _list)
            {
                _cartviewlist.Add(new LoyalityCardView()
                {
                    Adi = item.Adi,
                    RenvivelId = item.Id,
                    ExternalId = item.ExternalId
                });
            }

            return Ok(new ReturnHelper<List<LoyalityCardView>>(true, _cartviewlist));
        }

        #region api/LoyalityController/KartSil/{id}
        
        /// <summary>
        /// Matches on the ExternalId from the route and does not filter on Silinmis, so a card
        /// already marked deleted is still found.
        /// </summary>
        [HttpDelete("KartSil/{id}")]
        public IActionResult KartTipleri(string id)
        {
            using (DbContext _db = datastatic._dbContextyeni)
            {
                var _card = _db.Set<LoyalityCard>().Where(x => x.ExternalId == id).FirstOrDefault();
                if (_card == null)
                    return BadRequest(new ReturnHelper<LoyalityCardView>(false, new LoyalityCardView(), "Kart Tanımlaması Bulunamadı"));

                // The row stays in the table and only drops out of the Kartlar list.
                _card.Silinmis = true;

                // SaveChanges returns the number of state entries written, so zero means nothing
                // changed and the failure branch is taken.
                int _donenid = _db.SaveChanges();

                if (_donenid > 0)
                    return Ok(new ReturnHelper<LoyalityCardView>(true, new LoyalityCardView()));
                else
                    return BadRequest(new ReturnHelper<LoyalityCardView>(false, new LoyalityCardView(), "Kart Silme İşlemi Başarısız"));
                #endregion
            }
        }


        [HttpPut("KartGuncelle/{id}")]
        public IActionResult KartGuncelle(string id, LoyalityCardView _card)
        {
            using (DbContext _db = datastatic._dbContextyeni)
            {
                var _card_eski = _db.Set<LoyalityCard>().Where(x => x.ExternalId == id).FirstOrDefault();
                if (_card_eski == null)
                    return BadRequest(new ReturnHelper<LoyalityCardView>(false, new LoyalityCardView(), "Kart Tanımlaması Bulunamadı"));

                // The body's ExternalId replaces the stored one, so after a successful update
                // later calls must address the card by the new value.
                _card_eski.ExternalId = _card.ExternalId;
                _card_eski.Adi = _card.Adi;              

                int _donenid = _db.SaveChanges();

                if (_donenid > 0)
                    return Ok(new ReturnHelper<LoyalityCardView>(true, _card));
                else
                    return BadRequest(new ReturnHelper<LoyalityCardView>(false, _card, "Kart Güncelleme İşlemi Başarısız"));
            }
        }


        [HttpPost("KartEkle")]
        public IActionResult KartEkle(LoyalityCardView _card)
        {
            using (DbContext _db = datastatic._dbContextyeni)
            {
                // The duplicate check ignores Silinmis, so an ExternalId held by a soft-deleted
                // card also blocks the insert.
                var _card_Esitligi = _db.Set<LoyalityCard>().Where(x => x.ExternalId == _card.ExternalId).FirstOrDefault();
                if (_card_Esitligi != null)
                    return BadRequest(new ReturnHelper<LoyalityCardView>(false, _card, "Aynı External Id Bilgisine Sahip Kart Tanımlaması Var"));

                var _cardnew = new LoyalityCard()
                {
                    Adi = _card.Adi,
                    ExternalId = _card.ExternalId
                };
                _db.Set<LoyalityCard>().Add(_cardnew);
                int _donenid = _db.SaveChanges();

                // Id is read only after SaveChanges, when EF has written back any store-generated
                // key for the new row.
                if (_donenid > 0)
                    return Ok(new ReturnHelper<LoyalityCardView>(true, new LoyalityCardView()
                    {
                        Adi = _card.Adi,
                        ExternalId = _card.ExternalId,
                        RenvivelId = _cardnew.Id
                    }));
                else
                    return BadRequest(new ReturnHelper<LoyalityCardView>(false, new LoyalityCardView(), "Kart Ekleme İşlemi Başarısız"));
            }
        }

    }
}
