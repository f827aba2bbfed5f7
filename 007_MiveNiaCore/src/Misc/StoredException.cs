/*
 * Holds one recorded error (its text, message, kind and login info) together with the time it
 * happened and two flags: whether the user should be asked to send it, and whether it has gone to
 * Graylog. Properties can only be set inside the class, and each one raises PropertyChanged only
 * when its value actually changes, so bound views refresh. The four-argument constructor stamps
 * the time and turns prompting on only for crashes. The seven-argument one lets Json.NET restore
 * saved entries as they were. MarkAsSent and DoNotPromptAgain update the flags and then persist
 * everything through ExceptionStorageController.SaveExceptions.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using MiveNia.Mobile.Localization;

namespace MiveNia.Core.Misc {
	public class StoredException : INotifyPropertyChanged {

		public event PropertyChangedEventHandler PropertyChanged;

		private string _exceptionText;
		public string ExceptionText {
			get { return _exceptionText; } 
			
			private set {
				// Comparing first means assigning the same text again raises no event.
				if (_exceptionText != value) {
					_exceptionText = value;
					this.RaisePropertyChanged();
				}
			}
		}

		private string _exceptionMessage;
		public string ExceptionMessage {
			get { return _exceptionMessage; }

			private set {
				if (_exceptionMessage != value) {
					_exceptionMessage = value;
					this.RaisePropertyChanged();
				}
			}
		}

		private ExceptionType _exType;
		public ExceptionType ExType {
			get { return _exType; }
			private set {
				if (_exType != value) {
					_exType = value;
					this.RaisePropertyChanged();
				}
			}
		}

		private LoginInfo _systemInfo;
		public LoginInfo SystemInfo {
			get { return _systemInfo; }

			private set {
				if (_systemInfo != value) {
					_systemInfo = value;
					this.RaisePropertyChanged();
				}
			}
		}

		private DateTime _timeOfError;
		public DateTime TimeOfError {
			get { return this._timeOfError; }

			private set {
				if (_timeOfError != value) {
					_timeOfError = value;
					this.RaisePropertyChanged();
				}
			}
		}

		private bool _shouldPromptToSend;
		public bool ShouldPromptToSend {
			get { return this._shouldPromptToSend; }

			private set {
				if (_shouldPromptToSend != value) {
					_shouldPromptToSend = value;
					this.RaisePropertyChanged();
				}
			}
		}

		private bool _hasSentToGraylog;
		public bool HasSentToGraylog {
			get { return this._hasSentToGraylog; }

			private set {
				if (_hasSentToGraylog != value) {
					_hasSentToGraylog = value;
					this.RaisePropertyChanged();
				}
			}
		}

		public StoredException() { }

		/// <summary>
		/// Fields are written directly rather than through the setters, so no PropertyChanged fires
		/// while the object is being built.
		/// </summary>
		public StoredException(string exceptionText, string exceptionMessage, ExceptionType exType, LoginInfo systemInfo) {
			this._exceptionText = exceptionText;
			this._exceptionMessage = exceptionMessage;
			this._exType = exType;
			this._systemInfo = systemInfo;

			// DateTime.Now gives local time, not UTC.
			this._timeOfError = DateTime.Now;

			// should only prompt for Force Close exceptions
			this._shouldPromptToSend = (exType == ExceptionType.Crash);
			this._hasSentToGraylog = false;
		}

		/// <summary>
		/// Json.NET uses this constructor when reading stored entries, so the saved time and flags
		/// are kept instead of being re-derived as the four-argument constructor would.
		/// </summary>
		[Newtonsoft.Json.JsonConstructor]
		public StoredException(string exceptionText, string exceptionMessage, ExceptionType exType, LoginInfo systemInfo, DateTime timeOfError, bool shouldPromptToSend, bool hasSentToGraylog) {
			this._exceptionText = exceptionText;
			this._exceptionMessage = exceptionMessage;
			this._exType = exType;
			this._systemInfo = systemInfo;
			this._timeOfError = timeOfError;
			this._shouldPromptToSend = shouldPromptToSend;
			this._hasSentToGraylog = hasSentToGraylog;
		}

		public void MarkAsSent() {
			// Both flags are set before saving, so the stored copy records the entry as sent and
			// no longer prompting.
			this.HasSentToGraylog = true;
			this.ShouldPromptToSend = false;

			// Every call writes storage, including when the flags were already set.
			ExceptionStorageController.SaveExceptions();
		}

		public void DoNotPromptAgain() {
			this.ShouldPromptToSend = false;

			ExceptionStorageController.SaveExceptions();
		}

		/// <summary>
		/// CallerMemberName fills in the calling property's name, for example "HasSentToGraylog"
		/// when called from that setter.
		/// </summary>
		private void RaisePropertyChanged([CallerMemberName] string propertyName = null) {
			if(this.PropertyChanged != null) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
