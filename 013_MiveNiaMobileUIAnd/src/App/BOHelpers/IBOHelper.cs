/*
 * Contracts for helpers that load, edit and save one business object for a screen. IBOHelper
 * covers lookup by id columns, field captions and values, bundle persistence, background refresh
 * and lookup tasks with a cancellation token, and events raised around refresh, save and errors.
 * INoteHelper adds note saving; ICardHelper adds a title column, caching and rollback of an edit.
 */
namespace MiveNia.Mobile.UI.And.App.BOHelpers {
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Android.OS;
    using MiveNia.Data.Ares.Data;
    using MiveNia.Mobile.PresenterLogic.EditLists;
    using MiveNia.Mobile.PresenterLogic.Misc;

    public interface IBOHelper {
        List<BusinessColumn> IDCols { get; }
        DataFetcher Fetcher { get; }
        string BOString { get; }
        string[] Ids { get; }

        SqlWhere LookupWhere(params string[] ids);
        string GetCaption(BusinessColumn col);
        string GetValue(BusinessColumn col);
        void SetValue(BusinessColumn col, object value);
        void ReloadObject();
        void TriggerPostFresh();

        event Action PreRefresh;
        event Action PostRefresh;
        event Action<Exception> SaveError;
        event Action PostSave;
        event Action<Exception> ShowErrorPrompt;
        event Action<SaveResult> ShowSaveResult;

        void InitBOWithXML(string xml);
        void InitBOWithIds(params string[] ids);
        void LoadBOFromBundle(Bundle b);
        /// <summary>
        /// The bundle is passed by ref, so an implementation may replace the caller's Bundle
        /// instance.
        /// </summary>
        void SaveBOToBundle(ref Bundle b);
        void SaveBO();
        void SetBOSyncState(bool online);
        Task LookupObjectAsync(CancellationToken cancellationToken, params string[] ids);
        Task RefreshTask { get; set; }

        Task SecondaryLookup(params string[] Ids);
        Task SecondaryLookupTask { get; set; }

        CancellationToken CancelToken { get; set; }

        bool HasChanged();
        BusinessObj NonGenericBO { get; }
        UserFieldEditHelper NonGenericUdfEditHelper { get; }

        void ModuleClosed();
    }

    public interface INoteHelper : IBOHelper {
        void SaveNote();
    }

    public interface ICardHelper : IBOHelper {
        BusinessColumn TitleColumn { get; }
        void SetCachedBO();
        Task RollbackEditAsync();
    }
}
