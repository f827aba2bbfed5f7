using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using Android.Runtime;
using System.Threading.Tasks;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;

#if __ANDROID__
using Android.OS;
#endif

namespace MiveNia.Data.Ares.Data
{
	public class DataPuller<T, L> : Java.Lang.Object, IDataPuller
		where T : BusinessObj, new()
		where L : BusinessObjList<T>, new()
	{
		private string _filter;
		private string _sort;
		public int TotalSize { get; set; }
		public int PageSize;
		public int ChunkSize { get { return _chunkSize; } set { _chunkSize = value; } }
		private int _page;
		private string _session;
		private bool _errored;
		private DateTime _lastRefreshed = DateTime.MinValue;
		private List<T> _list = new List<T>();
        private int _chunkSize = 25;
		private Exception _lastException;
		private DataFetcher _dataFetcherMethod;
		private DataFetcher _failbackDataFetcherMethod;
		private bool _uniqueTop;
		private bool _forceMethodUse;
		public event DataLinkMessageHandler MessageUpdate;
		public bool IgnoreSystemFilters { get; set; }
		public IEnumerable<string> SerializableColumns { get; set; }
		public string Name { get => typeof(T).Name; }
		private CancellationTokenSource _cancellationTokenSource;

		// Define the constant prefix string
		private const string PREFIX = "DataPuller:";

		public DataPuller()
		{
			this._cancellationTokenSource = new CancellationTokenSource();
		}
		[Preserve]
		public DataPuller(DataFetcher dataFetcherMethod)
        {
            this._dataFetcherMethod = dataFetcherMethod;
        }
        public DataPuller(DataFetcher dataFetcherMethod, DataFetcher failbackDataFetcherMethod) : this(dataFetcherMethod)
        {
            this._failbackDataFetcherMethod = failbackDataFetcherMethod;
        }
        public DataPuller(DataFetcher dataFetcherMethod, bool uniqueTop) : this(dataFetcherMethod)
		{
            this._uniqueTop = uniqueTop;
		}
		public DataPuller(DataFetcher dataFetcherMethod, bool uniqueTop, bool forceMethodUse) : this(dataFetcherMethod)
		{
			this._uniqueTop = uniqueTop;
			this._forceMethodUse = forceMethodUse;
		}
		public DataPuller(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}
		public void SetDataFetcher(DataFetcher dataFetcherMethod)
		{
			this._dataFetcherMethod = dataFetcherMethod;
		}

        public Exception LastException
        {
            get { return _lastException; }
            set { _lastException = value; }
        }

        public bool Errored
		{
			get { return _errored; }
		}

		public List<T> List
		{
			get { return _list; }
			set { _list = value; }
		}

		public List<BusinessObj> ListAsBusObjs
		{
			get { return List.OfType<BusinessObj>().ToList(); }
		}

		public bool ForceMethodUse
		{
			get { return _forceMethodUse; }
			set { _forceMethodUse = value; }
		}

		private static string GetSessionID(string xml)
		{
			return "";
		}

		private int GetPageSize(string xml)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml);
			string result = doc.DocumentElement.GetAttribute("Count");
            // Without a Count attribute fall back to the existing List Count.
            int value = 0;
            if (!string.IsNullOrEmpty(result))
                value = Convert.ToInt32(result);
            else
                value = _list.Count;
                
			if (_uniqueTop)
				value += 1;
			return value;
		}

        public int GetTotalSize(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            string result = doc.DocumentElement.GetAttribute("All");
            // Without an All attribute fall back to the existing List Count.
            int value = 0;
            if (!string.IsNullOrEmpty(result))
                value = Convert.ToInt32(result);
            else
                value = _list.Count;
            if (_uniqueTop)
                value += 1;
            return value;
        }

		protected string GetData(string filter, string sort, int page, int pos, int chunkSize)
		{
			return GetData(filter, sort, page, pos, chunkSize, CancellationToken.None);
		}

		protected virtual string GetData(string filter, string sort, int page, int pos, int chunkSize, CancellationToken token)
		{
			var result = string.Empty;
			if (_dataFetcherMethod != null)
			{
				if (App.IsOffline)
				{
					result = _dataFetcherMethod(string.Empty, filter, sort, page, true, 10, true, pos, true, chunkSize, true, SerializableColumns == null ? null : SerializableColumns.ToArray(), this.IgnoreSystemFilters, true);
				}
				else
				{
					Utils.WrapCall(() =>
					{
						result = _dataFetcherMethod(string.Empty, filter, sort, page, true, 10, true, pos, true, chunkSize, true, SerializableColumns == null ? null : SerializableColumns.ToArray(), this.IgnoreSystemFilters, true);
					}, token);
				}
			}
			return result;
		}

		protected async Task<string> GetDataAsync(string filter, string sort, int page, int pos, int chunkSize, CancellationToken cancellationToken)
		{
			try
			{
                Task<string> getDataTask = Task.Factory.StartNew(() =>
                {
                    return GetData(filter, sort, page, pos, chunkSize, cancellationToken);
                }, cancellationToken);
                await getDataTask;
				return getDataTask.Result;
			}
			catch (OperationCanceledException)
			{
				Console.WriteLine("Get Data Task Cancelled");
                throw;
			}
		}

        private string GetDataInternal(string filter, string sort, int page, int pos, int chunkSize, bool throwsExceptions = false)
        {
            int tries = 3;
            string result = "";
            while(tries > 0)
            {
                try
                {
                    result = GetData(filter, sort, page, pos, chunkSize);
                    this._errored = false;
                    break;
                }
                catch (Exception ex)
                {
                    if (_failbackDataFetcherMethod != null && _failbackDataFetcherMethod != _dataFetcherMethod && ex.IsContractMismatch())
					{
                        _dataFetcherMethod = _failbackDataFetcherMethod;
					}
                    else
					{
                        tries--;
					}

                    this._lastException = ex;
                    if (tries <= 0)
                    {
                        OnMessageUpdate(MessageType.Exception, ex.Message, ex);
                        this._errored = true;
                        if (throwsExceptions) throw;
                        break;
                    }
                }
            }

            return result;
        }

		private async Task<string> GetDataInternalAsync(string filter, string sort, int page, int pos, int chunkSize, CancellationToken cancellationToken)
		{
			var tries = 3;
            var xml = string.Empty;
            while (tries > 0)
            {
                try
                {
                    var getDataTask = GetDataAsync(filter, sort, page, pos, chunkSize, cancellationToken);
                    await getDataTask;
                    xml = getDataTask.Result;
                    break;
                }
                catch (Exception ex)
                {
                    if (_failbackDataFetcherMethod != null && _failbackDataFetcherMethod != _dataFetcherMethod && ex.IsContractMismatch())
                    {
                        _dataFetcherMethod = _failbackDataFetcherMethod;
                        continue;
                    }

                    tries--;

                    if (tries <= 0)
                    {
                        OnMessageUpdate(MessageType.Exception, ex.Message, ex);
                        throw;
                    }
                }
            }

            return xml;
		}

		protected virtual bool ReloadRow(T r)
		{
			SqlWhere where = r.GetReloadSqlWhere();
			L list = new L();
			if (App.IsOffline && ! _forceMethodUse)
				list.Load(where);
			else
			{
				string xml = GetDataInternal(where.Serialize(), null, -1, 0, 1);
				if (string.IsNullOrEmpty(xml)) return false;
				list.Deserialize(xml);
			}
			if (list.Count > 0)
				r.CopyFrom(list[0]);
			return true;
		}

		public void RefreshData(bool throwsExceptions = false)
		{
			try
			{
				if (_list == null || _list.Count == 0)
				{
					int pos = 0;
					L list = new L();
					if (App.IsOffline && ! _forceMethodUse)
					{
						var where = string.IsNullOrWhiteSpace(_filter) ? null : SqlWhere.Deserialize(_filter);
						if(!string.IsNullOrWhiteSpace(_sort) && where == null)
						  where = new SqlWhere { OrderBy = _sort };
						else if (!string.IsNullOrWhiteSpace(_sort))
						  where.OrderBy = _sort;

                        list.Load(where);
						this.PageSize = list.Count;
						this.TotalSize = list.Count;
					}
					else
					{
						string xml = GetDataInternal(_filter, _sort, _page, pos, ChunkSize, throwsExceptions);
						if (string.IsNullOrEmpty(xml))
							return;
						list.Deserialize(xml);
						this._session = GetSessionID(xml);
						this.PageSize = GetPageSize(xml);
						this.TotalSize = GetTotalSize(xml);
						if(!(App.IsOffline))
						  list.ForEach(t => t.SyncState = SyncState.Online);
						_errored = false;
					}
					if (this._list == null)
						this._list = new List<T>();
					_list.AddRange(list);
					if (_uniqueTop)
						_list.Insert(0, new T());
				}
				else
				{
					var i = 0;
					foreach (var t in _list)
					{
						if (_uniqueTop)
							if(i++ == 0)
								continue;
						if (!ReloadRow(t))
							return;
					}
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.ToString());
				OnMessageUpdate(MessageType.Exception, ex.Message, ex);
                if (throwsExceptions)
                    throw;
			}
			finally
			{
				this._lastRefreshed = DateTime.Now;
			}
		}

        public async Task RefreshDataAsync(CancellationToken cancellationToken)
        {
            try
			{
				if (_list == null || _list.Count == 0)
				{
					L list = new L();
					if (App.IsOffline && !_forceMethodUse)
					{
                        var where = string.IsNullOrWhiteSpace(_filter) ? null : SqlWhere.Deserialize(_filter);
						if (!string.IsNullOrWhiteSpace(_sort) && where == null)
							where = new SqlWhere { OrderBy = _sort };
						else if (!string.IsNullOrWhiteSpace(_sort))
							where.OrderBy = _sort;

						list.Load(where);
						this.PageSize = list.Count;
						this.TotalSize = list.Count;
					}
					else
					{
                        var getDataTask = GetDataInternalAsync(_filter, _sort, _page, 0, ChunkSize, cancellationToken);
                        await getDataTask;
                        string xml = getDataTask.Result;

                        if (!string.IsNullOrWhiteSpace(xml))
						{
                            list.Deserialize(xml);
							_session = GetSessionID(xml);
							PageSize = GetPageSize(xml);
							TotalSize = GetTotalSize(xml);
							if (!(App.IsOffline))
								list.ForEach(bo => bo.SyncState = SyncState.Online);
						}			
					}
					if (_list != null)
						_list.AddRange(list);
					if (_uniqueTop && _list != null)
						_list.Insert(0, new T());
					return;
				}
				else
				{
                    var reloadTasks = new List<Task<string>>();

                    for (var i = 0; i < _list.Count; i += ChunkSize)
                    {
                        var task = GetDataInternalAsync(_filter, _sort, _page, i, ChunkSize, cancellationToken);
                        reloadTasks.Add(task);
                    }

                    await Task.WhenAll(reloadTasks);

					_list = new List<T>();
					if (_uniqueTop)
						_list.Add(new T());

                    foreach (var task in reloadTasks)
					{
						L list = new L();
                        string xml = task.Result;
                        if (!string.IsNullOrWhiteSpace(xml))
                        {
                            list.Deserialize(xml);
                            if (!(App.IsOffline))
                                list.ForEach(bo => bo.SyncState = SyncState.Online);
                            _list.AddRange(list);
                        }
                    }

					return;
				}
            }
            catch (AggregateException ae) {
                throw ae.Flatten(); }
            finally
			{
				_lastRefreshed = DateTime.Now;
			}
		}

		public void Init(string filter, string sort = null, int page = 0)
		{
			_filter = filter;
			_sort = sort;
			_page = page;
			_session = null;
			_list = new List<T>();
		}

		private void GetNextChunk()
		{
			string xml = GetDataInternal(_filter, _sort, _page, _uniqueTop && _list.Count > 0 ? _list.Count - 1 : _list.Count, ChunkSize);
			if (string.IsNullOrEmpty(xml))
				return;
			string session = GetSessionID(xml);
			if (session != _session)
			{
				_list = new List<T>();
				_session = session;
				PageSize = GetPageSize(xml);
				TotalSize = GetTotalSize(xml);
				if (_uniqueTop)
					_list.Insert(0, new T());
			}
			L l = new L();
			l.Deserialize(xml);
			l.ForEach(t => t.SyncState = SyncState.Online);
			_list.AddRange(l);
		}

        private async Task GetNextChunkAsync(CancellationToken cancellationToken)
        {
			var getDataTask = GetDataInternalAsync(_filter, _sort, _page, _uniqueTop && _list.Count > 0 ? _list.Count - 1 : _list.Count, ChunkSize, cancellationToken);
			await getDataTask;
            string xml = getDataTask.Result;
			if (!string.IsNullOrWhiteSpace(xml))
			{
                string session = GetSessionID(xml);
                if (session != _session)
                {
                    _list = new List<T>();
                    _session = session;
                    PageSize = GetPageSize(xml);
                    TotalSize = GetTotalSize(xml);
                    if (_uniqueTop)
                        _list.Insert(0, new T());
                }
                L l = new L();
                l.Deserialize(xml);
                l.ForEach(t => t.SyncState = SyncState.Online);
                _list.AddRange(l);
            }
        }

		public BusinessObj GetAtAsBusObj(int pos)
		{
			return GetAt(pos);
		}
		public async Task<BusinessObj> GetAtAsBusObjAsync(int pos, CancellationToken cancellationToken)
		{
			var getBOTask = GetAtAsync(pos, cancellationToken);
			await getBOTask;
			return getBOTask.Result;
		}

		public T GetAt(int pos)
		{
			if (_list == null)
				throw new Exception(ResourceMessages.ListDoesNotExist);
			if (pos < _list.Count)
				return _list[pos];
			if (pos >= TotalSize)
				throw new Exception(ResourceMessages.PositionDoesNotExist);
			while (pos >= _list.Count && !Errored)
			{
				int count = _list.Count;
				GetNextChunk();
				if (_list.Count <= count)
					break;
			}
			if (pos >= _list.Count)
				return new T();
			return _list[pos];
		}

        public async Task<T> GetAtAsync(int pos, CancellationToken cancellationToken)
        {
            if (_list == null)
                throw new Exception(ResourceMessages.ListDoesNotExist);
            if (pos < _list.Count)
                return _list[pos];

            if (pos >= TotalSize)
                throw new Exception(ResourceMessages.PositionDoesNotExist);
            while (pos >= _list.Count && !Errored)
            {
                int count = _list.Count;
                await GetNextChunkAsync(cancellationToken);
                if (_list.Count <= count)
                    break;
            }
            if (pos >= _list.Count)
                return new T();
            return _list[pos];
        }

        public char[] GetSizedArray()
        {
			return new char[this.TotalSize];
        }

        protected void OnMessageUpdate(MessageType mt, string message, Exception ex)
		{
			if (this.MessageUpdate != null)
				this.MessageUpdate(mt, message, ex);
		}
        public bool IsEmpty => !List.Any();

#if __ANDROID__
		public void SaveToBundle(Bundle bundle)
		{
			var busList = new L();
			busList.AddRange(_list);
			bundle.PutString(PREFIX + "busList", busList.Serialize());
			bundle.PutString(PREFIX + "_filter", _filter);
			bundle.PutString(PREFIX + "_sort", _sort);
			bundle.PutInt(PREFIX + "PageSize", PageSize);
			bundle.PutInt(PREFIX + "TotalSize", TotalSize);
			bundle.PutInt(PREFIX + "_chunkSize", _chunkSize);
			bundle.PutInt(PREFIX + "_page", _page);
			bundle.PutString(PREFIX + "_session", _session);
			bundle.PutBoolean(PREFIX + "_errored", _errored);
			bundle.PutBoolean(PREFIX + "_uniqueTop", _uniqueTop);
			bundle.PutBoolean(PREFIX + "_forceMethodUse", _forceMethodUse);
			bundle.PutBoolean(PREFIX + "IgnoreSystemFilters", this.IgnoreSystemFilters);
        }

		public void LoadFromBundle(Bundle bundle)
		{
			var busList = new L();
			busList.Deserialize(bundle.GetString(PREFIX + "busList"));
			_list.AddRange(busList);
			_filter = bundle.GetString(PREFIX + "_filter");
			_sort = bundle.GetString(PREFIX + "_sort");
			PageSize = bundle.GetInt(PREFIX + "PageSize");
			TotalSize = bundle.GetInt(PREFIX + "TotalSize");
			_chunkSize = bundle.GetInt(PREFIX + "_chunkSize");
			_page = bundle.GetInt(PREFIX + "_page");
			_session = bundle.GetString(PREFIX + "_session");
			_errored = bundle.GetBoolean(PREFIX + "_errored");
			_uniqueTop = bundle.GetBoolean(PREFIX + "_uniqueTop");
			_forceMethodUse = bundle.GetBoolean(PREFIX + "_forceMethodUse");
			IgnoreSystemFilters = bundle.GetBoolean(PREFIX + "IgnoreSystemFilters");
        }
#endif
	}
}
