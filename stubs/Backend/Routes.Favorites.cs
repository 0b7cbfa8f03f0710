// Stands in for the wallet backend server: favourite payments, their groups and schedules, and the
// client's notifications.
using System;
using System.Collections.Generic;
using System.Linq;
using MibeNix.Models;
using MibeNix.Utility;
using Newtonsoft.Json.Linq;

namespace MibeNix.Backend
{
    internal partial class Routes
    {
        private void MapFavorites()
        {
            // The favourite calls post the bare FavoritePaymentModel; its owner is the token's client.
            Post<FavoritePaymentModel>(PrefixManager.AddFavTrxn, (m, me) =>
            {
                m.Id = s.NextId();
                m.OwnerID = me.ClientId;
                m.ClientId = me.ClientId.ToString();
                m.AuthenticationToken = null;
                m.TransactionSchedule = null;
                s.Favorites.Add(m);
                return Ok(new FavoriteTransactionResponse { Favorite = m, Message = "OK" });
            });

            Post<FavoritePaymentModel>(PrefixManager.EditFavTrxn, (m, me) =>
            {
                var fav = Favorite(me, m.Id);
                if (fav == null)
                {
                    return Fail("Data not found");
                }
                fav.Name = m.Name;
                fav.Description = m.Description;
                fav.ProviderId = m.ProviderId;
                fav.Amount = m.Amount;
                fav.Input1 = m.Input1;
                fav.Input2 = m.Input2;
                fav.Input3 = m.Input3;
                fav.Input4 = m.Input4;
                return Ok(new FavoriteTransactionResponse { Favorite = fav, Message = "OK" });
            });

            Post<FavoritePaymentModel>(PrefixManager.RemoveFavTrxn, (m, me) =>
            {
                var fav = Favorite(me, m.Id);
                if (fav == null)
                {
                    return Fail("Data not found");
                }
                s.Favorites.Remove(fav);
                s.Schedules.RemoveAll(x => !x.IsFavouriteGroup && x.FavouriteObjectID == fav.Id);
                foreach (var members in s.GroupMembers.Values)
                {
                    members.Remove(fav.Id);
                }
                return Ok(new FavoriteTransactionResponse { Message = "OK" });
            });

            Get(PrefixManager.GetFavPays, (q, me) => NotMine(me, q["clientid"]) ? Forbidden() : Ok(new GetFavoriteTransactionsResponse { FavoriteTransactions = Favorites(me, null) }));
            Get(PrefixManager.GetFavPaysNew, (q, me) => NotMine(me, q["clientid"]) ? Forbidden() : Ok(new GetFavoriteTransactionsResponse { FavoriteTransactions = Favorites(me, null) }));

            Post<ReorderFavoriteRequest>(PrefixManager.FavoriteReorder, (m, me) =>
            {
                foreach (var meta in m.OrderMeta ?? new List<OrderMeta>())
                {
                    if (Favorite(me, meta.FavId) != null)
                    {
                        s.FavoriteOrder[meta.FavId] = meta.OrderId;
                    }
                }
                return Ok(new ReorderFavoriteResponse { Message = "OK" });
            });

            // Groups: the calls post the bare FavoriteGroupModel.
            Post<FavoriteGroupModel>(PrefixManager.FavCreateGroup, (m, me) =>
            {
                m.Id = s.NextId();
                m.TransactionSchedule = null;
                s.FavoriteGroups.Add(m);
                s.GroupOwner[m.Id] = me.ClientId;
                s.GroupMembers[m.Id] = new List<long>();
                return Ok(new FavoriteGroupResponse { Message = m.Id.ToString() });
            });

            Post<FavoriteGroupModel>(PrefixManager.FavEditGroup, (m, me) =>
            {
                var group = FavoriteGroup(me, m.Id);
                if (group == null)
                {
                    return Fail("Data not found");
                }
                group.Name = m.Name;
                group.Description = m.Description;
                return Ok(new FavoriteGroupResponse { Message = group.Id.ToString() });
            });

            Post<RemoveFavoriteGroupRequest>(PrefixManager.FavRemoveGroup, (m, me) =>
            {
                var group = FavoriteGroup(me, m.GroupID);
                if (group == null || NotMine(me, m.OwnerID))
                {
                    return Fail("Data not found");
                }
                if (m.DeleteSubTransactions)
                {
                    s.Favorites.RemoveAll(f => s.GroupMembers[group.Id].Contains(f.Id));
                }
                s.FavoriteGroups.Remove(group);
                s.GroupMembers.Remove(group.Id);
                s.Schedules.RemoveAll(x => x.IsFavouriteGroup && x.FavouriteObjectID == group.Id);
                return Ok(new FavoriteGroupResponse { Message = "OK" });
            });

            Get(PrefixManager.GetFavGroups, (q, me) =>
            {
                var groups = s.FavoriteGroups.Where(g => s.GroupOwner[g.Id] == me.ClientId).ToList();
                groups.ForEach(g => g.TransactionSchedule = s.Schedules.FirstOrDefault(x => x.IsFavouriteGroup && x.FavouriteObjectID == g.Id));
                return Ok(new GetFavoriteGroupResponse { FavoriteGroupItems = groups });
            });

            Get(PrefixManager.GetFavoriteGroupTransaction, (q, me) =>
            {
                var group = FavoriteGroup(me, Long(q["groupid"]));
                return group == null ? Fail("Data not found") : Ok(new GetFavoriteGroupResponse { FavoriteGroupItems = Favorites(me, s.GroupMembers[group.Id]).Select(f => new FavoriteGroupModel { Id = f.Id, Name = f.Name, TransactionSchedule = f.TransactionSchedule }).ToList() });
            });

            // The mapping request names the group (GroupId) and the favourite (FavoriteId).
            Post<JObject>(PrefixManager.FavAddToGroup, (m, me) => Grouping(me, m, true));
            Post<JObject>(PrefixManager.FavRemoveFromGroup, (m, me) => Grouping(me, m, false));

            // Schedules post the bare TransactionScheduleModel of a favourite or a group.
            Post<TransactionScheduleModel>(PrefixManager.AddTrxnSchdl, (m, me) =>
            {
                if ((m.IsFavouriteGroup ? (object)FavoriteGroup(me, m.FavouriteObjectID) : Favorite(me, m.FavouriteObjectID)) == null)
                {
                    return Fail("Data not found");
                }
                s.Schedules.RemoveAll(x => x.IsFavouriteGroup == m.IsFavouriteGroup && x.FavouriteObjectID == m.FavouriteObjectID);
                m.ID = s.NextId();
                m.ClientId = me.ClientId;
                s.Schedules.Add(m);
                return Ok(new TransactionScheduleResponse { TransactionSchedule = m, Message = "OK" });
            });

            Post<TransactionScheduleModel>(PrefixManager.RemoveTrxnSchdl, (m, me) =>
            {
                var removed = s.Schedules.RemoveAll(x => x.ClientId == me.ClientId && (x.ID == m.ID || (x.IsFavouriteGroup == m.IsFavouriteGroup && x.FavouriteObjectID == m.FavouriteObjectID)));
                return removed == 0 ? Fail("Data not found") : Ok(new TransactionScheduleResponse { Message = "OK" });
            });
        }

        private FavoritePaymentModel Favorite(User me, long id)
        {
            return s.Favorites.FirstOrDefault(f => f.Id == id && f.OwnerID == me.ClientId);
        }

        private FavoriteGroupModel FavoriteGroup(User me, long id)
        {
            long owner;
            return s.GroupOwner.TryGetValue(id, out owner) && owner == me.ClientId ? s.FavoriteGroups.First(g => g.Id == id) : null;
        }

        /// <summary>
        /// The client's favourites (only those in ids when given), in the client's order, each with
        /// its schedule.
        /// </summary>
        private List<FavoritePaymentModel> Favorites(User me, List<long> ids)
        {
            var list = s.Favorites.Where(f => f.OwnerID == me.ClientId && (ids == null || ids.Contains(f.Id)))
                .OrderBy(f => s.FavoriteOrder.ContainsKey(f.Id) ? s.FavoriteOrder[f.Id] : int.MaxValue).ThenBy(f => f.Id).ToList();
            list.ForEach(f => f.TransactionSchedule = s.Schedules.FirstOrDefault(x => !x.IsFavouriteGroup && x.FavouriteObjectID == f.Id));
            return list;
        }

        private Microsoft.AspNetCore.Http.IResult Grouping(User me, JObject m, bool add)
        {
            var groupId = (long?)m?["GroupId"] ?? 0;
            var favId = (long?)m?["FavoriteId"] ?? 0;
            if (FavoriteGroup(me, groupId) == null || Favorite(me, favId) == null)
            {
                return Fail("Data not found");
            }
            var members = s.GroupMembers[groupId];
            if (add && !members.Contains(favId))
            {
                members.Add(favId);
            }
            else if (!add && !members.Remove(favId))
            {
                return Fail("Data not found");
            }
            return Ok(new FavoriteGroupTransactionMappingResponse { Message = "OK" });
        }

        private void MapNotifications()
        {
            // The count of unread notifications travels in Message, the reply's only field.
            Get(PrefixManager.CountNotif, (q, me) => Ok(new CountNotificationResponse { Message = Notes(me).Count(n => n.ClientReceivedOn == null).ToString() }));

            Get(PrefixManager.GetNotifHistory, (q, me) =>
            {
                var notes = Notes(me).ToList();
                return Ok(new GetNotifHistoryResponse
                {
                    TrxnsNew = Newer(notes, n => n.Id, q["firstId"]),
                    TrxnsOld = Older(notes, n => n.Id, q["lastId"]),
                    PageCount = Pages(notes.Count)
                });
            });

            Post<NotificationDismissRequest>(PrefixManager.DissNotif, (m, me) => Dismiss(me, new[] { m.NotificationId }));

            // A range is a comma-separated list of notification ids.
            Post<NotificationDismissRequest>(PrefixManager.DissNotifRange, (m, me) => Dismiss(me, (m.NotificationId ?? "").Split(',')));

            Post<NotificationPayedRequest>(PrefixManager.SetNotificationPayed, (m, me) =>
            {
                var note = Notes(me).FirstOrDefault(n => n.NoteID == m.NoteId || n.Id.ToString() == m.NoteId);
                if (note == null)
                {
                    return Fail("Data not found");
                }
                note.Parameters = "Payed:" + m.PaymentId;
                note.ClientReceivedOn = note.ClientReceivedOn ?? DateTime.Now;
                return Ok(new NotificationPayedResponse { Message = "OK" });
            });

            // A reminder the app schedules: Interval days until it expires.
            Post<NotificationInDbRequest>(PrefixManager.CreateNotificationInDb, (m, me) =>
            {
                var note = s.Notify(me.ClientId, m.Title + "|" + m.Body, "Reminder");
                note.NoteID = string.IsNullOrEmpty(m.Id) ? note.NoteID : m.Id;
                note.ExpireTime = DateTime.Now.AddDays(Math.Max(1, m.Interval));
                return Ok(new NotificationPayedResponse { Message = "OK" });
            });
        }

        private IEnumerable<NotificationHistoryItem> Notes(User me)
        {
            return s.Notifications.Where(n => n.ClientId == me.ClientId);
        }

        private Microsoft.AspNetCore.Http.IResult Dismiss(User me, IEnumerable<string> ids)
        {
            var notes = Notes(me).Where(n => ids.Contains(n.Id.ToString()) || ids.Contains(n.NoteID)).ToList();
            if (notes.Count == 0)
            {
                return Fail("Data not found");
            }
            notes.ForEach(n => n.ClientReceivedOn = n.ClientReceivedOn ?? DateTime.Now);
            return Ok(new NotificationDismissResponse { Message = notes.Count.ToString() });
        }
    }
}
