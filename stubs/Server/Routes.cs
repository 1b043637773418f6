// Stands in for the REST backend's endpoints: each route that a V7Api or V6Api method called by a
// page uses (verb + path as V7Api builds it, query values as it sends them), doing its work on the
// in-memory tables. Not found is a 200 reply of null, lists are never null.
using System.Text.Json.Nodes;

namespace Server;

public partial class Store
{
    internal static bool Eq(string? a, string? b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    internal static string Now => DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss");
    internal static int Next(IEnumerable<int> ids) => ids.DefaultIfEmpty(0).Max() + 1;
    internal static bool Has(string? text, string? search) =>
        string.IsNullOrEmpty(search) || (text?.Contains(search, StringComparison.OrdinalIgnoreCase) ?? false);
    internal static List<T> Page<T>(IEnumerable<T> rows, Req r) =>
        rows.Skip(r.QI("pageNo", 0) * r.QI("pageSize", 50)).Take(r.QI("pageSize", 50)).ToList();

    /// <summary>A token issued by login whose session was not killed by a login elsewhere.</summary>
    public bool ValidToken(string token) =>
        Sessions.ContainsKey(token) && !LogTable.Any(l => l.Session == token && l.KilledBy != null);

    internal User? UserOf(string? id) => Users.FirstOrDefault(u => Eq(u.UserId, id) || Eq(u.UserName, id));
    internal static object? Igx(User? u) =>
        u == null ? null : new { u.UserId, u.UserName, u.EmailAddress, u.DepotLastLogin };
    internal ManifestInfo? Man(string? manNo) => Manifests.FirstOrDefault(m => Eq(m.manNo, manNo));
    internal Oxcconne? Con(string? refNo) => Consignments.FirstOrDefault(c => Eq(c.RefNo, refNo));
    internal Oxcconne? Con(long? docNo) => Consignments.FirstOrDefault(c => c.DocNo == docNo);
    internal Label? LabelOf(string? bc) =>
        Labels.FirstOrDefault(l => Eq(l.ScanId, bc) || (!string.IsNullOrEmpty(l.ScanId2) && Eq(l.ScanId2, bc)));
    internal Item? ItemOf(string? bc) => Items.FirstOrDefault(i => i.Itemid == LabelOf(bc)?.Itemid);
    internal Vehicle? Veh(string? x) => Vehicles.FirstOrDefault(v => Eq(v.FleetNo, x) || Eq(v.Rego, x));
    internal List<ArticleTracking> Rows(int docNo, string type) =>
        Tracking.Where(t => t.ManDocNo == docNo && t.ActivityType == type).ToList();

    /// <summary>The label as Jobtrackings (Content: the label's barcode); with scanOnly, only PreScan and ScanCode labels.</summary>
    internal object? Jobtracking(string bc, bool scanOnly) => LabelOf(bc) is not { } l
        || (scanOnly && l.Eventtype is not ("PreScan" or "ScanCode")) ? null
        : new { Jobid = l.ConDocNo, l.Itemid, l.Eventtype, Content = l.ScanId, Jobref = Con(l.ConDocNo)?.RefNo };

    internal object Login(LoginModel m)
    {
        var u = Users.FirstOrDefault(x => Eq(x.UserName, m.username) || Eq(x.UserId, m.username));
        if (u == null || u.Password != m.password)
            return new { success = false, errorMessage = "Invalid username or password", authDetails = (object?)null };
        foreach (var l in LogTable.Where(l => Eq(l.Userid, u.UserId) && l.LogoutTimeStr == null && l.KilledBy == null && l.DeviceId != m.deviceId))
            l.KilledBy = $"login on {m.deviceId}";
        var token = Guid.NewGuid().ToString("N");
        Sessions[token] = u.UserId!;
        return new { success = true, errorMessage = (string?)null, authDetails = new { username = u.UserName, email = u.EmailAddress, authToken = token, depotCode = u.DepotCode, userid = u.UserId } };
    }

    /// <summary>"Emails" a one-time code by printing it; updatePwd takes it back with the new password.</summary>
    internal string? SendOtp(string user)
    {
        if (UserOf(user) is not { } u) return null;
        u.Otp = Random.Shared.Next(100000, 1000000).ToString();
        Console.WriteLine($"[email to {u.EmailAddress}] AlvoVo password reset for {u.UserName} ({u.UserId}): one-time code {u.Otp}");
        return u.EmailAddress;
    }

    internal bool UpdatePassword(Igxxusere b)
    {
        var u = UserOf(b.UserId) ?? throw new Fail(400, "Unknown user");
        if (u.Otp == null || string.IsNullOrEmpty(b.PassCode)) throw new Fail(400, "No one-time code was sent");
        if (b.Otp != u.Otp) throw new Fail(400, "The one-time code is wrong");
        (u.Password, u.Otp) = (b.PassCode, null);
        return true;
    }

    /// <summary>A loading (1) or unloading (2) job: the manifest's consignments with their labels,
    /// each scanned when a LOADED / UNLOADED row exists for it on this manifest.</summary>
    internal object? Job(string manNo, int docNo, int jobType)
    {
        if ((Man(manNo) ?? Manifests.FirstOrDefault(m => m.docNo == docNo)) is not { } m) return null;
        var type = jobType == 1 ? "LOADED" : "UNLOADED";
        var cons = ManifestConsignments.Where(l => l.ManDocNo == m.docNo).Select(l => Con(l.ConDocNo)).OfType<Oxcconne>().Distinct();
        return new
        {
            jobType, vehicleRegoNumber = Veh(m.fleetNo)?.Rego, m.fromDepot, m.toDepot,
            docNumber = (long)m.docNo, manifestNumber = m.manNo,
            consignments = cons.Select(c => new
            {
                consignmentId = (long)c.DocNo, refNumber = c.RefNo, customerName = c.SendName, receiverName = c.RecName,
                deliverToAddress = c.RAddress1, deliverToSuburb = c.destionLocation, deliverToState = c.RecState, deliverToPostcode = c.RecPostCode,
                articles = Labels.Where(l => l.ConDocNo == c.DocNo).Select(l =>
                {
                    var t = Tracking.LastOrDefault(x => x.ManDocNo == m.docNo && x.ActivityType == type && Eq(x.ScanId, l.ScanId));
                    var item = Items.FirstOrDefault(i => i.Itemid == l.Itemid);
                    return new
                    {
                        consignmentId = (long)c.DocNo, articleId = l.Itemid?.ToString(), scanId = l.ScanId ?? "", scanId2 = l.ScanId2 ?? "",
                        isScanned = t != null, scannedAtTime = t?.ActivityTimeStr, scannedByUsername = UserOf(t?.UserId)?.UserName ?? t?.UserId,
                        weight = item?.ItemWt ?? 0, volume = item?.ItemVol ?? 0, bay = t?.BayCode, trailer1 = t?.TrailerNo ?? "",
                        eventtype = l.Eventtype ?? "", jobref = c.RefNo,
                    };
                }).ToList(),
            }).ToList(),
            equipmentsList = EquipmentTrans.Where(e => e.ManDocNo == m.docNo).ToList(),
        };
    }

    internal bool AssignConsToMan(string body)
    {
        // V7 sends {ManDocNo:int, ConDocNos:[int]}, V6 {manifestNo:string, connoteNos:[string]}.
        var o = JsonNode.Parse(body, new JsonNodeOptions { PropertyNameCaseInsensitive = true })!.AsObject();
        var m = o["ManDocNo"] is { } d ? Manifests.FirstOrDefault(x => x.docNo == (int)d) : Man((string?)o["manifestNo"]);
        var cons = o["ConDocNos"] is JsonArray ids ? ids.Select(x => Con((long)x!))
            : (o["connoteNos"] as JsonArray ?? new JsonArray()).Select(x => Con((string?)x));
        if (m == null) return false;
        foreach (var c in cons.OfType<Oxcconne>())
            if (!ManifestConsignments.Any(l => l.ManDocNo == m.docNo && l.ConDocNo == c.DocNo))
                ManifestConsignments.Add(new ManifestConsignment { ManDocNo = m.docNo, ConDocNo = c.DocNo });
        return true;
    }

    internal bool AddTracking(ArticleTracking t)
    {
        Tracking.Add(t with { Id = Tracking.Select(x => (int)x.Id).DefaultIfEmpty(0).Max() + 1 });
        if (Con(t.ConRefNo) is { } c) c.StageNum = t.ActivityType == "LOADED" ? 4 : 2; // in transit / at depot
        return true;
    }

    /// <summary>The latest scan of an article, with its consignment's parties and its size.</summary>
    internal ArticleTracking? LatestScan(string bc)
    {
        if (Tracking.LastOrDefault(t => Eq(t.ScanId, bc)) is not { } t) return null;
        var c = Con(t.ConRefNo) ?? Con(t.ConDocNo);
        var i = ItemOf(bc);
        return t with
        {
            conSender = c?.SendName, conReciever = c?.RecName,
            address = c == null ? null : $"{c.RAddress1}, {c.destionLocation} {c.RecState} {c.RecPostCode}",
            ItemWt = i?.ItemWt, ItemVol = i?.ItemVol, Length = i?.Length, Width = i?.Width, Height = i?.Height,
        };
    }

    internal bool AddActivity(Oxccactd a, bool update)
    {
        var old = update ? Activities.FirstOrDefault(x => x.DocNo == a.DocNo && Eq(x.DocType, a.DocType) && Eq(x.Description, a.Description)) : null;
        if (old != null) Activities.Remove(old);
        a.ActDateStr = DateTime.UtcNow.ToString("yyyy-MM-dd");
        a.ActTimeStr = DateTime.UtcNow.ToString("HH:mm:ss");
        Activities.Add(a);
        return true;
    }

    internal bool SaveSummary(Manifestsummary s)
    {
        var old = Summaries.FirstOrDefault(x => Eq(x.ManNo, s.ManNo) && Eq(x.Status, s.Status));
        s.Id = old?.Id ?? Next(Summaries.Select(x => x.Id));
        if (old != null) Summaries.Remove(old);
        Summaries.Add(s);
        return true;
    }

    /// <summary>Missing and found marks share one row per ScanId; each write replaces it.</summary>
    internal bool SaveMissingFound(MissingArticle b)
    {
        var old = MissingFound.FirstOrDefault(x => Eq(x.ScanId, b.ScanId));
        if (old != null) MissingFound.Remove(old);
        MissingFound.Add(b with { Id = old?.Id ?? Next(MissingFound.Select(x => x.Id)), Item = null });
        return true;
    }

    internal object Statics(string depot) => new
    {
        ArticlesCount = DepotArticles.Count(a => Eq(a.DepotCode, depot)),
        ConsignmentGroupCount = DepotArticles.Where(a => Eq(a.DepotCode, depot) && a.ConRefNo != null).Select(a => a.ConRefNo!.ToUpperInvariant()).Distinct().Count(),
        UnRegArticlesCount = DepotArticles.Count(a => Eq(a.DepotCode, depot) && a.ConRefNo == null),
        MissingItemsCount = MissingFound.Count(x => Eq(x.MissingDepot, depot) && x.FoundDepot == null),
        FoundItemsCount = MissingFound.Count(x => Eq(x.FoundDepot, depot)),
        DepotEquipmentCount = DepotEquipment.Where(e => Eq(e.DepotCode, depot)).Sum(e => e.CurrentQuantity ?? 0),
        EquipmentCount = Equipment.Count,
    };

    internal EquipmentTrans? Trans(EquipmentTrans b, bool anyFleet) => EquipmentTrans.FirstOrDefault(t =>
        t.ManDocNo == b.ManDocNo && t.EquipmentCode == b.EquipmentCode && (anyFleet || b.FleetNo == null || Eq(t.FleetNo, b.FleetNo)));

    internal bool SetLoaded(EquipmentTrans b)
    {
        if (Trans(b, false) is not { } t) return false;
        (t.QuantityLoaded, t.LoadedByUser, t.DateTimeLoadedStr) = (b.QuantityLoaded, b.LoadedByUser, b.DateTimeLoadedStr);
        if (t.QuantityLoaded <= 0) EquipmentTrans.Remove(t);
        return true;
    }

    internal bool MoveDepotStock(DepotEquipment b, int sign)
    {
        var row = DepotEquipment.FirstOrDefault(e => Eq(e.DepotCode, b.DepotCode) && e.EquipmentCode == b.EquipmentCode);
        if (row == null)
        {
            row = new DepotEquipment { DepotCode = b.DepotCode, EquipmentCode = b.EquipmentCode, Barcode = b.Barcode, CurrentQuantity = 0, QuantitiyLoaded = 0 };
            DepotEquipment.Add(row);
        }
        // The bulk unload sends the remainder in CurrentQuantity; single moves send 1 in QuantitiyLoaded.
        row.CurrentQuantity = (row.CurrentQuantity ?? 0) + sign * (sign > 0 ? b.CurrentQuantity ?? b.QuantitiyLoaded ?? 0 : b.QuantitiyLoaded ?? 0);
        return true;
    }

    internal List<DepotStockTakeLine> Lines(string depot, int id, int type) => StockTakeLines
        .Where(l => l.StockTakeId == id && l.Type == type)
        .Select(l => type == 2
            ? l with { eqName = Equipment.FirstOrDefault(e => e.Code.ToString() == l.ArticleId)?.Name, depot = depot }
            : l with { depot = DepotArticles.FirstOrDefault(a => Eq(a.Articleid, l.ArticleId))?.DepotCode })
        .ToList();

    internal bool ReplaceSign(Itgfileattach b)
    {
        if (Attachments.FirstOrDefault(a => a.Id == b.Id) is not { } a) return false;
        (a.File, a.FileSize, a.FileName, a.UploadTimeStr, a.UploadUser) = (b.File, b.FileSize, b.FileName, b.UploadTimeStr ?? Now, b.UploadUser);
        return true;
    }

    internal List<Itgfileattach> Files(string manNo, string description) =>
        Attachments.Where(a => Eq(a.EntityKey, manNo) && a.Description == description).ToList();

    internal bool SaveIssue(string body, bool create)
    {
        var o = JsonNode.Parse(body)!.AsObject();
        if (create)
        {
            o["Id"] = Next(Issues.Select(i => (int?)i["Id"] ?? 0));
            o["AddTimeStr"] = Now;
            Issues.Add(o);
            return true;
        }
        var at = Issues.FindIndex(i => (int?)i["Id"] == (int?)o["Id"]);
        if (at < 0) return false;
        o["UpdateTimeStr"] = Now;
        Issues[at] = o;
        return true;
    }
}

public static class Routes
{
    /// <summary>"VERB First/Second" (the path's first two segments) to the handler; the segments after
    /// them are the handler's arguments, r.S(0), r.S(1), ...</summary>
    public static readonly Dictionary<string, Func<Store, Req, object?>> Table = new(StringComparer.OrdinalIgnoreCase)
    {
        // Login and device log
        ["POST Login/DepotLogin"] = (s, r) => s.Login(r.B<LoginModel>()),
        ["GET Login/GetDeviceLog"] = (s, r) => s.LogTable.LastOrDefault(l => l.Session == r.S(3)),
        ["POST Login/AddToLogTable"] = (s, r) => { var l = r.B<LogTable>(); l.Id = Store.Next(s.LogTable.Select(x => x.Id)); s.LogTable.Add(l); return true; },
        ["PUT logtable/UpdateLogTable"] = (s, r) =>
        {
            var b = r.B<LogTable>();
            foreach (var l in s.LogTable.Where(l => l.Session == b.Session)) l.LogoutTimeStr = b.LogoutTimeStr ?? Store.Now;
            return true;
        },
        ["PUT Login/UpdateLastLogin"] = (s, r) =>
        {
            var b = r.B<Igxxusere>();
            if (s.UserOf(b.UserId) is { } u) u.DepotLastLogin = b.DepotLastLogin;
            return true;
        },
        ["GET Login/SendOtp"] = (s, r) => s.SendOtp(r.S(0)),
        ["GET Login/GetOtp"] = (s, r) => Store.Igx(s.UserOf(r.S(0))),
        ["PUT Login/updatePwd"] = (s, r) => s.UpdatePassword(r.B<Igxxusere>()),
        ["GET Login/SearchLogin"] = (s, r) => Store.Igx(s.Users.FirstOrDefault(u => Store.Eq(u.UserName, r.S(0)) && Store.Eq(u.EmailAddress, r.S(1)))),
        ["GET Login/SearchLoginByUsername"] = (s, r) => Store.Igx(s.Users.FirstOrDefault(u => Store.Eq(u.UserName, r.S(0)))),
        ["GET Login/SearchLoginByEmail"] = (s, r) => Store.Igx(s.Users.FirstOrDefault(u => Store.Eq(u.EmailAddress, r.S(0)))),

        // Routes and manifests
        ["GET Vehicle/CheckRouteValid"] = (s, r) => s.Routes.FirstOrDefault(x => Store.Eq(x.RouteCode, r.S(0))),
        ["GET Loading/manifest"] = (s, r) => s.Manifests.Where(m => Store.Eq(m.RouteCode, r.S(0)) && Store.Eq(m.fromDepot, r.S(1))).ToList(),
        ["GET Unloading/manifestUnloading"] = (s, r) => s.Manifests.Where(m => Store.Eq(m.RouteCode, r.S(0)) && Store.Eq(m.toDepot, r.S(1))).ToList(),
        ["GET Manifest/CheckManValidLoading"] = (s, r) => s.Manifests.Where(m => Store.Eq(m.manNo, r.S(0)) && Store.Eq(m.fromDepot, r.S(1))).ToList(),
        ["GET Unloading/CheckManValid"] = (s, r) => s.Manifests.Where(m => Store.Eq(m.manNo, r.S(0)) && Store.Eq(m.toDepot, r.S(1))).ToList(),
        ["GET Loading/IsManifestLoadingSubmitted"] = (s, r) => s.Man(r.S(0)),
        ["GET Manifest/GetManifestDetails"] = (s, r) => s.Man(r.S(0)),
        ["GET Vehicle/GetCurrentActivities"] = (s, r) => s.Manifests.Where(m =>
            (m.LoadingStatus == 1 && Store.Eq(m.fromDepot, r.S(0))) || (m.UnloadingStatus == 1 && Store.Eq(m.toDepot, r.S(0)))).ToList(),
        ["PUT Vehicle/Status"] = (s, r) =>
        {
            var b = r.B<ManifestInfo>();
            if (s.Man(b.manNo) is not { } m) return false;
            m.LoadingStatus = b.LoadingStatus ?? m.LoadingStatus;
            m.UnloadingStatus = b.UnloadingStatus ?? m.UnloadingStatus;
            return true;
        },
        ["PUT Manifest/AddFleet"] = (s, r) => { var b = r.B<ManifestInfo>(); if (s.Man(b.manNo) is { } m) m.fleetNo = b.fleetNo; return true; },
        ["POST Manifest/AssignConsToMan"] = (s, r) => s.AssignConsToMan(r.Body),

        // Jobs and article tracking
        ["GET Depot/article"] = (s, r) => s.Job(r.S(0), r.I(1), 1),
        ["GET Unloading/unloadarticle"] = (s, r) => s.Job(r.S(0), r.I(1), 2),
        ["GET Loading/GetLoadedList"] = (s, r) => s.Rows(r.I(0), "LOADED").Select(t => t with
            { ItemWt = s.ItemOf(t.ScanId)?.ItemWt, ItemVol = s.ItemOf(t.ScanId)?.ItemVol, conSender = s.Con(t.ConRefNo)?.SendName, conReciever = s.Con(t.ConRefNo)?.RecName }).ToList(),
        ["GET Unloading/GetUnLoadedList"] = (s, r) => s.Rows(r.I(0), "UNLOADED"),
        ["GET Loading/GetLoadedCount"] = (s, r) => s.Rows(r.I(0), "LOADED").Count,
        ["GET Unloading/unloadedUsers"] = (s, r) => s.Rows(r.I(0), "UNLOADED").DistinctBy(t => t.UserId)
            .Select(t => t with { UserName = s.UserOf(t.UserId)?.UserName }).ToList(),
        ["GET Loading/GetScanType"] = (s, r) => s.Tracking.FirstOrDefault(t =>
            t.ManDocNo == r.I(0) && t.ActivityType == "LOADED" && Store.Eq(t.ConRefNo, r.S(1))),
        ["POST Loading/AddArticlesLoaded"] = (s, r) => s.AddTracking(r.B<ArticleTracking>()),
        ["POST Loading/RemoveArticlesUnloaded"] = (s, r) =>
        {
            var b = r.B<ArticleTracking>();
            return s.Tracking.RemoveAll(t => t.ManDocNo == b.ManDocNo && t.ActivityType == "UNLOADED" && Store.Eq(t.ScanId, b.ScanId)) > 0;
        },

        // Activities and manifest summaries (a "Loaded" / "Unloaded" summary means submitted)
        ["POST Vehicle/Summary"] = (s, r) => s.AddActivity(r.B<Oxccactd>(), update: false),
        ["POST Vehicle/UpdateSummary"] = (s, r) => s.AddActivity(r.B<Oxccactd>(), update: true),
        ["GET Loading/GetLoadingStart"] = (s, r) => s.Activities.FirstOrDefault(a => a.DocType == "M" && a.DocNo == r.I(0) && a.Description == "Loading Started"),
        ["GET Unloading/GetUnloadingStart"] = (s, r) => s.Activities.FirstOrDefault(a => a.DocType == "M" && a.DocNo == r.I(0) && a.Description == "Unloading Started"),
        ["POST Loading/AddManifestSummary"] = (s, r) => s.SaveSummary(r.B<Manifestsummary>()),
        ["PUT Loading/UpdateManifestSummary"] = (s, r) => s.SaveSummary(r.B<Manifestsummary>()),
        ["GET Loading/GetLoadingDetails"] = (s, r) => s.Summaries.FirstOrDefault(x => Store.Eq(x.ManNo, r.S(0)) && x.Status == "Loaded"),
        ["GET Unloading/GetUnloadingDetails"] = (s, r) => s.Summaries.FirstOrDefault(x => Store.Eq(x.ManNo, r.S(0)) && x.Status == "Unloaded"),

        // Article and consignment lookups by barcode
        ["GET Vehicle/consignmentArticles"] = (s, r) => s.Jobtracking(r.S(0), scanOnly: true),
        ["GET Vehicle/GetArticlesWithAllScanType"] = (s, r) => s.Jobtracking(r.S(0), scanOnly: false),
        ["GET Vehicle/GetArticleId"] = (s, r) => s.Jobtracking(r.S(0), scanOnly: false),
        ["GET Vehicle/Articlevolume"] = (s, r) => s.Items.FirstOrDefault(i => i.Itemid.ToString() == r.S(0)),
        ["GET Vehicle/GetConDetails"] = (s, r) => s.Con(r.S(0)),
        ["GET Vehicle/GetConStage"] = (s, r) => s.Con(r.S(0)),
        ["GET Vehicle/GetAllArticles"] = (s, r) => s.LatestScan(r.S(0)),
        ["GET Vehicle/GetConsignmentDetails"] = (s, r) => s.DepotArticles.Where(a => Store.Eq(a.ConRefNo, r.S(0)) && Store.Eq(a.DepotCode, r.S(1))).ToList(),
        ["GET Depot/FloorScan"] = (s, r) => s.DepotArticles.FirstOrDefault(a => Store.Eq(a.Articleid, r.S(0)) && (r.A.Length < 2 || Store.Eq(a.DepotCode, r.S(1)))),

        // Depot inventory and bays
        ["POST Depot/AddDepotArticlesLoaded"] = (s, r) =>
        {
            var b = r.B<DepotArticle>();
            s.DepotArticles.RemoveAll(a => Store.Eq(a.Articleid, b.Articleid));
            s.DepotArticles.Add(b with { Id = s.DepotArticles.Select(a => (int)a.Id).DefaultIfEmpty(0).Max() + 1, Item = null });
            return true;
        },
        ["POST Depot/RemoveDepotArticlesLoaded"] = (s, r) => { var b = r.B<DepotArticle>(); return s.DepotArticles.RemoveAll(a => Store.Eq(a.Articleid, b.Articleid)) > 0; },
        ["GET Depot/depotArticles"] = (s, r) => s.DepotArticles.Where(a => Store.Eq(a.DepotCode, r.S(0))).ToList(),
        ["GET Depot/depotArticlesWithItems"] = (s, r) => Store.Page(s.DepotArticles
            .Where(a => Store.Eq(a.DepotCode, r.Q("depotCode")) && Store.Has(a.Articleid, r.Q("articleIdSearch")))
            .OrderBy(a => a.Bay).ThenBy(a => a.Articleid).Select(a => a with { Item = s.ItemOf(a.Articleid) }), r),
        ["GET Depot/GetUnregisteredArticles"] = (s, r) => s.DepotArticles.Where(a => Store.Eq(a.DepotCode, r.S(0)) && a.ConRefNo == null).ToList(),
        ["PUT Depot/updateBay"] = (s, r) =>
        {
            var b = r.B<DepotArticle>();
            foreach (var a in s.DepotArticles.Where(a => Store.Eq(a.Articleid, b.Articleid) && Store.Eq(a.DepotCode, b.DepotCode))) a.Bay = b.Bay;
            return true;
        },
        ["GET Depot/checkBay"] = (s, r) => s.Bays.FirstOrDefault(b => Store.Eq(b.Barcode, r.S(0)) && Store.Eq(b.DepotCode, r.S(1))),
        ["GET Depot/GetDepot"] = (s, r) => s.Depots.FirstOrDefault(d => Store.Eq(d.DepotCode, r.S(0))),
        ["GET Depot/GetDepotStatics"] = (s, r) => s.Statics(r.S(0)),

        // Missing and found marks
        ["GET Vehicle/GetArticleInfo"] = (s, r) => s.MissingFound.FirstOrDefault(x => Store.Eq(x.ScanId, r.S(0))),
        ["POST Depot/MissingArticles"] = (s, r) => s.SaveMissingFound(r.B<MissingArticle>()),
        ["POST Depot/FoundArticles"] = (s, r) => s.SaveMissingFound(r.B<MissingArticle>()),
        ["PUT Depot/updateMissingArticles"] = (s, r) => s.SaveMissingFound(r.B<MissingArticle>()),
        ["PUT Depot/updateFoundArticles"] = (s, r) => s.SaveMissingFound(r.B<MissingArticle>()),
        ["GET Depot/depotMissingItesmWithChild"] = (s, r) => Store.Page(s.MissingFound
            .Where(x => Store.Eq(x.MissingDepot, r.Q("depotCode")) && x.FoundDepot == null && Store.Has(x.ScanId, r.Q("quickSearch")))
            .Select(x => x with { Item = s.ItemOf(x.ScanId) }), r),
        ["GET Depot/depotFoundItesmWithChild"] = (s, r) => Store.Page(s.MissingFound
            .Where(x => Store.Eq(x.FoundDepot, r.Q("depotCode")) && Store.Has(x.ScanId, r.Q("quickSearch")))
            .Select(x => x with { Item = s.ItemOf(x.ScanId) }), r),
        ["GET Depot/GetMissingItems"] = (s, r) => s.MissingFound.Where(x => Store.Eq(x.MissingDepot, r.S(0)) && x.FoundDepot == null).ToList(),
        ["GET Depot/GetFoundItems"] = (s, r) => s.MissingFound.Where(x => Store.Eq(x.FoundDepot, r.S(0))).ToList(),

        // Vehicles (fleet number or rego; capacities by fleet number only)
        ["GET Vehicle/GetRego"] = (s, r) => s.Veh(r.S(0)) is { } v ? new { v.FleetNo, v.Rego } : new { FleetNo = (string?)r.S(0), Rego = (string?)null },
        ["GET Vehicle/CheckTrailer"] = (s, r) => s.Veh(r.S(0)) is { } v ? new { v.FleetNo, v.Rego } : null,
        ["GET Vehicle/volume"] = (s, r) => s.Vehicles.FirstOrDefault(v => Store.Eq(v.FleetNo, r.S(0))) is { } v ? new { v.MaxWeight, v.MaxPallets, v.MaxVolume, v.MaxItems } : null,

        // Equipment: catalogue, depot stock, loaded/unloaded per manifest
        ["GET Vehicle/equipments"] = (s, r) => r.A.Length == 0 ? s.Equipment
            : s.DepotEquipment.Where(e => Store.Eq(e.DepotCode, r.S(0))).Select(e =>
            {
                (e.QuantitiyLoaded, e.Name) = (e.QuantitiyLoaded ?? 0, e.Name ?? s.Equipment.FirstOrDefault(x => x.Code == e.EquipmentCode)?.Name);
                return e;
            }).ToList(),
        ["GET Vehicle/equipmentBarcodes"] = (s, r) => s.EquipmentBarcodes,
        ["GET Loading/GetManifestLoadedEquipments"] = (s, r) => s.EquipmentTrans.Where(e => e.ManDocNo == r.I(0)).ToList(),
        ["GET Loading/loadedEquipments"] = (s, r) => s.EquipmentTrans.Where(e => e.ManDocNo == r.I(0)).ToList(),
        ["POST Loading/AddEquipmentsLoaded"] = (s, r) =>
        {
            var b = r.B<EquipmentTrans>();
            b.Id = Store.Next(s.EquipmentTrans.Select(e => e.Id));
            s.EquipmentTrans.Add(b);
            return true;
        },
        ["PUT Loading/UpdateEquipmentsLoaded"] = (s, r) => s.SetLoaded(r.B<EquipmentTrans>()),
        ["PUT Loading/DecreaseEquipmentsLoaded"] = (s, r) => s.SetLoaded(r.B<EquipmentTrans>()),
        ["PUT Unloading/AddEquipmentsUnLoaded"] = (s, r) =>
        {
            var b = r.B<EquipmentTrans>();
            if (s.Trans(b, anyFleet: true) is not { } t) return false;
            // One unit per call (the scan sends the count from before it, the add page the count after it).
            (t.QuantityUnloaded, t.UnloadedByUser, t.DateTimeUnloadedStr) = (t.QuantityUnloaded + 1, b.UnloadedByUser, b.DateTimeUnloadedStr);
            return true;
        },
        ["PUT Unloading/BulkUnloading"] = (s, r) =>
        {
            var b = r.B<EquipmentTrans>();
            foreach (var t in s.EquipmentTrans.Where(e => e.ManDocNo == b.ManDocNo))
                (t.QuantityUnloaded, t.UnloadedByUser, t.DateTimeUnloadedStr) = (t.QuantityLoaded, b.UnloadedByUser, b.DateTimeUnloadedStr);
            return true;
        },
        ["PUT Depot/AddDepotEquipments"] = (s, r) => s.MoveDepotStock(r.B<DepotEquipment>(), +1),
        ["PUT Depot/SubtractDepotEquipments"] = (s, r) => s.MoveDepotStock(r.B<DepotEquipment>(), -1),

        // Stock takes and their lines (Type 1 = article, 2 = equipment)
        ["GET Depot/GetStockTake"] = (s, r) => s.StockTakes.Where(t => Store.Eq(t.DepotCode, r.S(0))).ToList(),
        ["POST Depot/StoreDepotStockTake"] = (s, r) =>
        {
            var b = r.B<DepotStockTake>();
            b.Id = Store.Next(s.StockTakes.Select(t => t.Id));
            s.StockTakes.Add(b);
            return true;
        },
        ["GET Depot/GetDepotStockTake"] = (s, r) => s.StockTakes.Where(t => Store.Eq(t.DepotCode, r.S(0)) && Store.Eq(t.UserId, r.S(1))).MaxBy(t => t.Id),
        ["GET Depot/GetStockTakeArticles"] = (s, r) => s.Lines(r.S(0), r.I(1), r.I(2)),
        ["GET Depot/GetStockTakeEquipment"] = (s, r) => s.Lines(r.S(0), r.I(1), r.I(2)),
        ["POST Depot/RemoveItem"] = (s, r) =>
        {
            var b = r.B<DepotStockTake>();
            s.StockTakeLines.RemoveAll(l => l.StockTakeId == b.Id);
            return s.StockTakes.RemoveAll(t => t.Id == b.Id) > 0;
        },
        ["GET Depot/alreadyScanned"] = (s, r) => s.StockTakeLines.FirstOrDefault(l => l.StockTakeId == r.I(0) && Store.Eq(l.ArticleId, r.S(1))),
        ["POST Depot/StoreDepotStockTakeLine"] = (s, r) =>
        {
            var b = r.B<DepotStockTakeLine>();
            s.StockTakeLines.Add(b with { Id = Store.Next(s.StockTakeLines.Select(l => l.Id)) });
            return true;
        },
        ["POST Depot/UpdateDepotStockTakeLine"] = (s, r) =>
        {
            var b = r.B<DepotStockTakeLine>();
            var i = s.StockTakeLines.FindIndex(l => l.StockTakeId == b.StockTakeId && Store.Eq(l.ArticleId, b.ArticleId));
            if (i < 0) return false;
            s.StockTakeLines[i] = s.StockTakeLines[i] with { QuantityCounted = (s.StockTakeLines[i].QuantityCounted ?? 0) + 1 };
            return true;
        },
        ["POST Depot/RemoveItemLine"] = (s, r) =>
        {
            var b = r.B<DepotStockTakeLine>();
            return s.StockTakeLines.RemoveAll(l => l.StockTakeId == b.StockTakeId && Store.Eq(l.ArticleId, b.ArticleId)) > 0;
        },
        ["PUT Depot/StoreDepotStockTakeFinish"] = (s, r) =>
        {
            var b = r.B<DepotStockTake>();
            if (s.StockTakes.FirstOrDefault(t => t.Id == b.Id) is not { } t) return false;
            (t.Status, t.EndTimeStr) = (b.Status, b.EndTimeStr ?? Store.Now);
            return true;
        },

        // Photos and signatures of a manifest
        ["POST Photos/photoAttach"] = (s, r) =>
        {
            var b = r.B<Itgfileattach>();
            b.Id = Store.Next(s.Attachments.Select(a => a.Id));
            s.Attachments.Add(b);
            return true;
        },
        ["GET Photos/GetPhotos"] = (s, r) => s.Files(r.S(0), "Loading"),
        ["GET Photos/GetPhotosUnloading"] = (s, r) => s.Files(r.S(0), "Unloading"),
        ["GET Signature/GetSign"] = (s, r) => s.Files(r.S(0), "Final Signature"),
        ["GET Signature/GetUnloadSign"] = (s, r) => s.Files(r.S(0), "Unload Final Signature"),
        ["PUT Signature/ModifiedSignAttach"] = (s, r) => s.ReplaceSign(r.B<Itgfileattach>()),
        ["PUT Signature/UnloadModifiedSignAttach"] = (s, r) => s.ReplaceSign(r.B<Itgfileattach>()),

        // Customer issues
        ["GET issues/GetIssueListByConRefNo"] = (s, r) => s.Issues.Where(i => Store.Eq((string?)i["ConRefNo"], r.S(0))).ToList(),
        ["GET issues/GetIssuesById"] = (s, r) => s.Issues.FirstOrDefault(i => (int?)i["Id"] == r.I(0)),
        ["POST issues/CreateIssue"] = (s, r) => s.SaveIssue(r.Body, create: true),
        ["PUT issues/UpdateIssue"] = (s, r) => s.SaveIssue(r.Body, create: false),
        ["GET issues/GetIssueTypeList"] = (s, r) => s.IssueTypes,

        // Floor scan (old pages)
        ["POST Vehicle/StoreFloorScan"] = (s, r) => { s.FloorScanItems.Add(JsonNode.Parse(r.Body)!.AsObject()); return true; },
    };
}
