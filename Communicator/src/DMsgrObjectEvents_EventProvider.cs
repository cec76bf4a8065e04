/*
 * Routes .NET event subscriptions to a COM component's connection point. Each add_ method advises
 * a new sink helper that carries one delegate and the cookie Advise returned, and the matching
 * remove_ method finds that helper by delegate equality and unadvises it. All events share one
 * lock (the provider itself), one lazily found connection point and one helper list. Init fills
 * the connection point and list together, and the last removal or Cleanup clears them together.
 * The constructor only stores the connection point container, so nothing touches the component
 * until the first add_ call. The explicit interface events forward to the add_ and remove_
 * methods, and Dispose or the finalizer run Cleanup to unadvise whatever is still subscribed.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System;
namespace Communicator
{
	/// <summary>
	/// This class implements the event interface through explicit add_ and remove_ methods, one
	/// pair per event. Every event shares a single connection point and a single list of sink
	/// helpers. Each subscribed handler is a separate Advise with its own cookie.
	/// </summary>
	internal sealed class DMsgrObjectEvents_EventProvider : DMsgrObjectEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once in the constructor and never cleared here. It is the source from which Init
		/// finds the connection point each time one is needed.
		/// </summary>
		UCOMIConnectionPointContainer
			m_ConnectionPointContainer;

		/// <summary>
		/// This holds one sink helper per subscribed handler, across all events. It is null before
		/// the first add and again after the last remove.
		/// </summary>
		ArrayList
			m_aEventSinkHelpers;

		/// <summary>
		/// Null means no handler is currently subscribed to any event, and that the connection
		/// point has not been looked up or has been released.
		/// </summary>
		UCOMIConnectionPoint
			m_ConnectionPoint;

		/// <summary>
		/// Init is only called from add_ methods, inside the lock, while m_ConnectionPoint is null.
		/// It fills both m_ConnectionPoint and m_aEventSinkHelpers.
		/// </summary>
		private void Init()
		{
			UCOMIConnectionPoint
				pCP = null;

			// Guid(byte[]) needs exactly 16 bytes and reads its first three groups in
			// little-endian order, so the array can't be reordered to match a textual GUID without
			// changing the value. It is a local because FindConnectionPoint takes the IID by ref,
			// which needs an assignable variable.
			Guid
				iid_tmp = new Guid(new byte[] { 0x52, 0xb4, 0x8c, 0x21, 0xb6, 0x20, 0xd2, 0x11, 0x8e, 0x17, 0x00, 0x00, 0xf8, 0x03, 0xa4, 0x46 });

			// The byte array is the IID of the component's outgoing event interface. The sink
			// helpers passed to Advise later must implement the interface this IID names.
			m_ConnectionPointContainer.FindConnectionPoint(
				ref iid_tmp,
				out pCP);

			// The field is assigned only after the lookup returns. A throwing FindConnectionPoint
			// therefore leaves m_ConnectionPoint null and the list untouched, so the next add_
			// call runs Init again.
			m_ConnectionPoint = pCP;

			// Each Init starts an empty list, so no helper from an earlier connection survives a
			// release and re-initialisation.
			m_aEventSinkHelpers = new ArrayList();
		}
		/// <summary>
		/// This add/remove pair is the pattern every event below repeats. Only the delegate type
		/// and the helper field that holds it differ.
		/// </summary>
		public void add_OnUserRealDeviceStatusChange(DMsgrObjectEvents_OnUserRealDeviceStatusChangeEventHandler h)
		{
			// All add_ and remove_ methods lock the same object because they share one helper list
			// and one connection point. Without the lock, a concurrent add and remove could both
			// run Init, or index a list another thread is shrinking.
			lock (this)
			{
				// The connection point is looked up lazily, on the first subscription. It is
				// looked up again after the last handler was removed and released it.
				if (m_ConnectionPoint == null)
					Init();

				// A new helper is made on every call; no helper from the list is ever reused for a
				// second subscription.
				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				// Every subscription gets its own sink helper and its own Advise, so the component
				// calls each sink separately. If Advise throws, the helper is never added to the
				// list and no cookie is stored.
				m_ConnectionPoint.Advise(helper, out cookie);

				// The cookie is the only handle Unadvise accepts. Keeping it on the helper lets a
				// remove_ call disconnect exactly this subscription and no other.
				helper.m_dwCookie = cookie;

				// Only this one delegate field is set on the new helper. That is how the matching
				// remove_ method tells its own subscriptions apart from other events' helpers in
				// the shared list.
				helper.m_OnUserRealDeviceStatusChangeDelegate = h;

				// The list Add comes last, after Advise succeeded and the cookie and delegate were
				// set, so remove_ and Cleanup find only helpers that carry a cookie.
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removes one subscription matching h. If nothing matches, the call changes nothing. A
		/// null h never matches, since only non-null delegate fields are compared.
		/// </summary>
		public void remove_OnUserRealDeviceStatusChange(DMsgrObjectEvents_OnUserRealDeviceStatusChangeEventHandler h)
		{
			lock (this)
			{
				// With no handler subscribed the list is null, and there is nothing to remove.
				if (m_aEventSinkHelpers == null)
					return;

				// This count is taken once, before any removal. It serves both as the loop bound
				// and as the test for whether this is the last handler.
				int
					sink_count = m_aEventSinkHelpers.Count;

				// The loop scans in insertion order, so of two equal subscriptions the earlier
				// one, at the lower index, goes first. Example: [A(h), B(h)] and remove h: i=0
				// matches, A is unadvised, and B moves to index 0 and stays advised.
				for (int i = 0; i < sink_count; i++)
				{
					// The cast holds because the only objects ever put in this list are
					// DMsgrObjectEvents_SinkHelper instances created by the add_ methods.
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					// The one list holds helpers for every event. The null test skips helpers
					// whose delegate field for this event was never set by an add_ method here.
					// Matching uses delegate equality, so a handler added twice is advised twice
					// and needs two removes.
					if (helper.m_OnUserRealDeviceStatusChangeDelegate != null && helper.m_OnUserRealDeviceStatusChangeDelegate.Equals(h))
					{
						// The helper leaves the list before Unadvise. The later Count-based test
						// therefore reflects the state after this subscription is gone.
						m_aEventSinkHelpers.RemoveAt(i);

						// Every listed helper's cookie came from the current m_ConnectionPoint,
						// because Init replaces the list whenever it replaces the connection
						// point.
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						// sink_count was read before RemoveAt, so a value of 1 means the list has
						// just become empty. For example, after two adds the count is 2. The first
						// remove leaves the connection point in place, and the second remove sees
						// 1 and releases it.
						if (sink_count == 1)
						{
							// This drops the reference that Init obtained through
							// FindConnectionPoint. The container reference from the constructor is
							// kept, so a later add_ can find the connection point again.
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							// m_ConnectionPoint and m_aEventSinkHelpers are cleared together and
							// set together in Init. The next add_ call sees the null connection
							// point and looks it up again with a fresh, empty list.
							m_aEventSinkHelpers = null;
						}

						// Leaving the loop here is required, not just a shortcut. After RemoveAt
						// the list is one shorter than sink_count, so running on could index past
						// its end. It also means only the first matching helper is removed per
						// call.
						break;
					}
				}
			}
		}
		/// <summary>
		/// Follows the add_ pattern with m_OnUserCalendarDataChangeDelegate. If h is also added to
		/// another event, each event gets its own helper, so removing h here leaves the other
		/// event's subscription advised.
		/// </summary>
		public void add_OnUserCalendarDataChange(DMsgrObjectEvents_OnUserCalendarDataChangeEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnUserCalendarDataChangeDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Example of the shared count: with one OnUserCalendarDataChange helper and one
		/// OnUserRealDeviceStatusChange helper listed, sink_count is 2. Removing the
		/// OnUserCalendarDataChange handler unadvises its cookie but keeps the connection point for
		/// the other.
		/// </summary>
		public void remove_OnUserCalendarDataChange(DMsgrObjectEvents_OnUserCalendarDataChangeEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnUserCalendarDataChangeDelegate != null && helper.m_OnUserCalendarDataChangeDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// A null h is advised and listed like any handler, with a null
		/// m_OnUserPresenceNoteChangeDelegate. Since every remove_ method skips null fields, only
		/// Cleanup, through Dispose or the finalizer, unadvises such a helper.
		/// </summary>
		public void add_OnUserPresenceNoteChange(DMsgrObjectEvents_OnUserPresenceNoteChangeEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnUserPresenceNoteChangeDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// If other events have helpers but none holds an m_OnUserPresenceNoteChangeDelegate equal
		/// to h, the loop runs sink_count times without a match. It then returns with the list and
		/// connection point unchanged.
		/// </summary>
		public void remove_OnUserPresenceNoteChange(DMsgrObjectEvents_OnUserPresenceNoteChangeEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnUserPresenceNoteChangeDelegate != null && helper.m_OnUserPresenceNoteChangeDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// If this is the first subscription of any event, Init runs here and looks up the
		/// connection point. If another event already has a handler, the existing connection point
		/// and list are reused and only a new Advise happens.
		/// </summary>
		public void add_OnContactStoreInfoChanged(DMsgrObjectEvents_OnContactStoreInfoChangedEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnContactStoreInfoChangedDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Matching uses Delegate.Equals, which compares target and method. A new delegate built
		/// from the same object and method as the one added therefore removes it, so the caller
		/// need not keep the original instance.
		/// </summary>
		public void remove_OnContactStoreInfoChanged(DMsgrObjectEvents_OnContactStoreInfoChangedEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnContactStoreInfoChangedDelegate != null && helper.m_OnContactStoreInfoChangedDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// Each call adds exactly one list entry. After n adds across any events, Count is n, and
		/// the connection point is released only after n matching removes or one Cleanup.
		/// </summary>
		public void add_OnContactsAndGroupsLoadCompleted(DMsgrObjectEvents_OnContactsAndGroupsLoadCompletedEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnContactsAndGroupsLoadCompletedDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Multicast case: if h was built by combining two delegates and added as one, only a
		/// delegate with the same invocation list matches. Removing one of its parts alone finds no
		/// helper and changes nothing.
		/// </summary>
		public void remove_OnContactsAndGroupsLoadCompleted(DMsgrObjectEvents_OnContactsAndGroupsLoadCompletedEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnContactsAndGroupsLoadCompletedDelegate != null && helper.m_OnContactsAndGroupsLoadCompletedDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// Advise runs while the lock is held, so a remove_ or Cleanup on another thread waits
		/// until this helper is advised, has its cookie and is listed.
		/// </summary>
		public void add_OnUserPresenceDBInfoChange(DMsgrObjectEvents_OnUserPresenceDBInfoChangeEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnUserPresenceDBInfoChangeDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Worked trace: list [A, B, C] where only B holds an m_OnUserPresenceDBInfoChangeDelegate
		/// equal to h. sink_count is 3; i=0 fails the test, i=1 matches, and RemoveAt(1) leaves [A,
		/// C]. Unadvise uses B's cookie, 3 is not 1 so nothing is released, and the loop breaks
		/// before C is read.
		/// </summary>
		public void remove_OnUserPresenceDBInfoChange(DMsgrObjectEvents_OnUserPresenceDBInfoChangeEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnUserPresenceDBInfoChangeDelegate != null && helper.m_OnUserPresenceDBInfoChangeDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// Init is reached here only while m_ConnectionPoint is null. That holds only before the
		/// first add_ and after the last remove_ or a Cleanup, so the lookup happens once per
		/// connected period.
		/// </summary>
		public void add_OnNotificationReceived(DMsgrObjectEvents_OnNotificationReceivedEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnNotificationReceivedDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// The early return covers both the state before any add_ and the state after the last
		/// remove_ or Cleanup, since both leave m_aEventSinkHelpers null. No connection point
		/// lookup is made on this path.
		/// </summary>
		public void remove_OnNotificationReceived(DMsgrObjectEvents_OnNotificationReceivedEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnNotificationReceivedDelegate != null && helper.m_OnNotificationReceivedDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// If Advise throws, the exception leaves through the lock statement, which releases the
		/// lock. The new helper is dropped, and any connection point Init found just before stays
		/// in place with an empty list.
		/// </summary>
		public void add_OnBuddyPropertyChangeResult(DMsgrObjectEvents_OnBuddyPropertyChangeResultEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnBuddyPropertyChangeResultDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// sink_count counts helpers of every event, not just this one, so the release below
		/// depends on the total. Example: one OnBuddyPropertyChangeResult helper plus two
		/// OnLogonResult helpers gives 3, and removing the first only unadvises it.
		/// </summary>
		public void remove_OnBuddyPropertyChangeResult(DMsgrObjectEvents_OnBuddyPropertyChangeResultEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnBuddyPropertyChangeResultDelegate != null && helper.m_OnBuddyPropertyChangeResultDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// Once listed, the helper keeps a reference to h and so to h's target object. That target
		/// stays reachable through this provider until remove_OnLocalPropertyChangeResult or
		/// Cleanup drops the helper.
		/// </summary>
		public void add_OnLocalPropertyChangeResult(DMsgrObjectEvents_OnLocalPropertyChangeResultEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnLocalPropertyChangeResultDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Any subscription can be removed whenever it was added. RemoveAt shifts the helpers after
		/// index i down by one, which is harmless because each helper carries its own cookie rather
		/// than relying on its position.
		/// </summary>
		public void remove_OnLocalPropertyChangeResult(DMsgrObjectEvents_OnLocalPropertyChangeResultEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnLocalPropertyChangeResultDelegate != null && helper.m_OnLocalPropertyChangeResultDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// Callers get no cookie back. This subscription ends only through
		/// remove_OnFileTransferStatusChange with an equal delegate, or through Cleanup from
		/// Dispose or the finalizer.
		/// </summary>
		public void add_OnFileTransferStatusChange(DMsgrObjectEvents_OnFileTransferStatusChangeEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnFileTransferStatusChangeDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Because the loop breaks at the first match, one call ends one subscription. Two equal
		/// handlers at indices 0 and 3 need two calls: the first removes index 0, and the second
		/// finds the other at index 2 after the shift.
		/// </summary>
		public void remove_OnFileTransferStatusChange(DMsgrObjectEvents_OnFileTransferStatusChangeEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnFileTransferStatusChangeDelegate != null && helper.m_OnFileTransferStatusChangeDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		public void add_OnFileTransferCancelled(DMsgrObjectEvents_OnFileTransferCancelledEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				// The same h stored here for OnFileTransferCancelled and on another helper for
				// OnFileTransferInviteCancelled are separate subscriptions. The field each helper
				// fills is what keeps them apart.
				helper.m_OnFileTransferCancelledDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Each call makes one pass over the whole list, which holds helpers for all events. For
		/// most entries that pass is only the cast and a null test on
		/// m_OnFileTransferCancelledDelegate.
		/// </summary>
		public void remove_OnFileTransferCancelled(DMsgrObjectEvents_OnFileTransferCancelledEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnFileTransferCancelledDelegate != null && helper.m_OnFileTransferCancelledDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// When m_ConnectionPoint is set, the list is set too, because Init fills both and every
		/// release clears both. The Add at the end therefore always has a list to add to.
		/// </summary>
		public void add_OnFileTransferInviteCancelled(DMsgrObjectEvents_OnFileTransferInviteCancelledEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnFileTransferInviteCancelledDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Example after a full cycle: add_ then remove_ of the same handler, with nothing else
		/// subscribed, leaves both fields null again. A second remove_OnFileTransferInviteCancelled
		/// with that handler takes the early return.
		/// </summary>
		public void remove_OnFileTransferInviteCancelled(DMsgrObjectEvents_OnFileTransferInviteCancelledEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnFileTransferInviteCancelledDelegate != null && helper.m_OnFileTransferInviteCancelledDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// OnFileTransferInviteAccepted and OnFileTransferInviteReceived subscriptions share the
		/// list. Adding one of each gives Count 2, and the connection point is released only when
		/// both have been removed.
		/// </summary>
		public void add_OnFileTransferInviteAccepted(DMsgrObjectEvents_OnFileTransferInviteAcceptedEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnFileTransferInviteAcceptedDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Release doesn't depend on removal order. If the OnFileTransferInviteReceived helper went
		/// first, this remove sees sink_count 1 and releases; in the other order the roles swap.
		/// </summary>
		public void remove_OnFileTransferInviteAccepted(DMsgrObjectEvents_OnFileTransferInviteAcceptedEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnFileTransferInviteAcceptedDelegate != null && helper.m_OnFileTransferInviteAcceptedDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// Because the lookup is lazy, constructing the provider makes no COM call. The connection
		/// point is first requested here when no other event has a handler yet.
		/// </summary>
		public void add_OnFileTransferInviteReceived(DMsgrObjectEvents_OnFileTransferInviteReceivedEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnFileTransferInviteReceivedDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// With sink_count 1 and a match, the list becomes empty and is then discarded. The next
		/// add_ for any event gets a fresh list from Init rather than reusing this one.
		/// </summary>
		public void remove_OnFileTransferInviteReceived(DMsgrObjectEvents_OnFileTransferInviteReceivedEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnFileTransferInviteReceivedDelegate != null && helper.m_OnFileTransferInviteReceivedDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		public void add_OnTrustChanged(DMsgrObjectEvents_OnTrustChangedEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				// The helper is the sink object passed to Advise. Each call registers a distinct
				// helper instance, so the component holds one sink per OnTrustChanged handler.
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnTrustChangedDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Example: add_OnTrustChanged(h1), add_OnTrustChanged(h2), then remove_OnTrustChanged(h2).
		/// sink_count is 2; index 0 holds h1 and fails Equals, index 1 matches and is removed, and
		/// the connection point stays for h1.
		/// </summary>
		public void remove_OnTrustChanged(DMsgrObjectEvents_OnTrustChangedEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnTrustChangedDelegate != null && helper.m_OnTrustChangedDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// Locking on the provider orders this add against every add_, remove_ and Cleanup,
		/// including a Cleanup from Dispose on another thread. Whichever call runs second sees the
		/// state the first one left.
		/// </summary>
		public void add_OnRequestURLPostResult(DMsgrObjectEvents_OnRequestURLPostResultEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnRequestURLPostResultDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Unadvise runs inside the lock, so no add_ on another thread can replace
		/// m_ConnectionPoint while this cookie is being revoked.
		/// </summary>
		public void remove_OnRequestURLPostResult(DMsgrObjectEvents_OnRequestURLPostResultEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnRequestURLPostResultDelegate != null && helper.m_OnRequestURLPostResultDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// Subscribing h to OnUnreadEmailChanged twice and to OnAppShutdown once makes three
		/// helpers and three Advise calls. The list Count is then 3.
		/// </summary>
		public void add_OnUnreadEmailChanged(DMsgrObjectEvents_OnUnreadEmailChangedEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnUnreadEmailChangedDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Continuing that example, removing h from OnUnreadEmailChanged once leaves Count 2, with
		/// one OnUnreadEmailChanged helper and the OnAppShutdown helper still advised.
		/// </summary>
		public void remove_OnUnreadEmailChanged(DMsgrObjectEvents_OnUnreadEmailChangedEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnUnreadEmailChangedDelegate != null && helper.m_OnUnreadEmailChangedDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// In the same example, the OnAppShutdown helper is independent of the OnUnreadEmailChanged
		/// ones. Its cookie is unadvised only by remove_OnAppShutdown or Cleanup.
		/// </summary>
		public void add_OnAppShutdown(DMsgrObjectEvents_OnAppShutdownEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnAppShutdownDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Finishing that example: after both OnUnreadEmailChanged removes, Count is 1.
		/// remove_OnAppShutdown then sees sink_count 1, unadvises, releases the connection point
		/// and nulls both fields.
		/// </summary>
		public void remove_OnAppShutdown(DMsgrObjectEvents_OnAppShutdownEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnAppShutdownDelegate != null && helper.m_OnAppShutdownDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// The steps keep a fixed order: ensure the connection point, Advise, record cookie and
		/// delegate, then list. Moving the list Add before Advise would leave a listed helper with
		/// no valid cookie if Advise threw.
		/// </summary>
		public void add_OnPrimaryServiceChanged(DMsgrObjectEvents_OnPrimaryServiceChangedEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnPrimaryServiceChangedDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// The match test reads only the helper's field and asks the component nothing. Finding a
		/// subscription depends only on state kept in this provider.
		/// </summary>
		public void remove_OnPrimaryServiceChanged(DMsgrObjectEvents_OnPrimaryServiceChangedEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnPrimaryServiceChangedDelegate != null && helper.m_OnPrimaryServiceChangedDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// h is stored as given, with no copy or wrapping. The Equals test in remove_OnInviteUser
		/// therefore compares against exactly the delegate the caller passed here.
		/// </summary>
		public void add_OnInviteUser(DMsgrObjectEvents_OnInviteUserEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnInviteUserDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// A helper removed here is not reused; the next add_OnInviteUser creates a new helper and
		/// gets a new cookie from Advise.
		/// </summary>
		public void remove_OnInviteUser(DMsgrObjectEvents_OnInviteUserEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnInviteUserDelegate != null && helper.m_OnInviteUserDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// Each add_ allocates one helper and makes one Advise call. When m_ConnectionPoint is
		/// already set, that Advise is the only COM call this method makes.
		/// </summary>
		public void add_OnNewSessionRequest(DMsgrObjectEvents_OnNewSessionRequestEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnNewSessionRequestDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Example with the release: add_OnNewSessionRequest(h) as the only subscription gives
		/// Count 1. remove_OnNewSessionRequest(h) reads sink_count 1, matches at i=0, unadvises,
		/// releases and nulls both fields, returning the provider to its constructed state.
		/// </summary>
		public void remove_OnNewSessionRequest(DMsgrObjectEvents_OnNewSessionRequestEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnNewSessionRequestDelegate != null && helper.m_OnNewSessionRequestDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// After a full release the container field is still set, so this call can repeat the
		/// lookup. The provider may cycle between connected and released any number of times.
		/// </summary>
		public void add_OnUserDropped(DMsgrObjectEvents_OnUserDroppedEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnUserDroppedDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// i runs from 0 to sink_count-1 over the list as it stood on entry. Because the loop stops
		/// right after the only RemoveAt, every index read is within the list.
		/// </summary>
		public void remove_OnUserDropped(DMsgrObjectEvents_OnUserDroppedEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnUserDroppedDelegate != null && helper.m_OnUserDroppedDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// Handlers for OnUserLeave, OnUserJoin and OnUserDropped all go into the one list; there
		/// is no per-event list or per-event connection.
		/// </summary>
		public void add_OnUserLeave(DMsgrObjectEvents_OnUserLeaveEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnUserLeaveDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Delegates for the same method on two different objects are not equal. Removing one
		/// object's handler therefore leaves the other object's OnUserLeave subscription advised.
		/// </summary>
		public void remove_OnUserLeave(DMsgrObjectEvents_OnUserLeaveEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnUserLeaveDelegate != null && helper.m_OnUserLeaveDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// For a static method handler, every delegate made from that method is equal. Adding it
		/// twice gives two helpers, and any such delegate removes them one at a time.
		/// </summary>
		public void add_OnUserJoin(DMsgrObjectEvents_OnUserJoinEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnUserJoinDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_OnUserJoin(DMsgrObjectEvents_OnUserJoinEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnUserJoinDelegate != null && helper.m_OnUserJoinDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						// Release happens only on the matching branch, inside the loop. A
						// remove_OnUserJoin that finds no match never reaches it, even when
						// sink_count is 1.
						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// Every event here uses the same helper type, and an instance of it is passed to Advise
		/// each time. The connection point receives objects of one type whatever event is being
		/// subscribed.
		/// </summary>
		public void add_OnSessionStateChange(DMsgrObjectEvents_OnSessionStateChangeEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnSessionStateChangeDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// When the list holds one helper of a different event, sink_count is 1 but the match test
		/// fails. That helper and the connection point both stay.
		/// </summary>
		public void remove_OnSessionStateChange(DMsgrObjectEvents_OnSessionStateChangeEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnSessionStateChangeDelegate != null && helper.m_OnSessionStateChangeDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// m_dwCookie is written on the helper itself rather than in a side table, so the list
		/// entry is the single record of this subscription.
		/// </summary>
		public void add_OnRequestURLResult(DMsgrObjectEvents_OnRequestURLResultEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnRequestURLResultDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// OnRequestURLResult and OnRequestURLPostResult each test their own field. Removing h from
		/// one leaves h's subscription to the other in place.
		/// </summary>
		public void remove_OnRequestURLResult(DMsgrObjectEvents_OnRequestURLResultEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnRequestURLResultDelegate != null && helper.m_OnRequestURLResultDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// Nothing checks whether h is already subscribed; repeated calls with the same h each
		/// produce a helper and an Advise.
		/// </summary>
		public void add_OnInviteMailResult(DMsgrObjectEvents_OnInviteMailResultEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnInviteMailResultDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Matching is by delegate value, not by helper identity, so callers never handle helpers
		/// or cookies; the list is private to the provider.
		/// </summary>
		public void remove_OnInviteMailResult(DMsgrObjectEvents_OnInviteMailResultEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnInviteMailResultDelegate != null && helper.m_OnInviteMailResultDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// Exceptions from Init or Advise reach the caller of this method or of the event accessor
		/// directly; nothing here catches them.
		/// </summary>
		public void add_OnFindResult(DMsgrObjectEvents_OnFindResultEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnFindResultDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// A Count of 0 with a non-null list makes the loop run zero times. That state arises when
		/// Init succeeded but the Advise in the same add_ threw.
		/// </summary>
		public void remove_OnFindResult(DMsgrObjectEvents_OnFindResultEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnFindResultDelegate != null && helper.m_OnFindResultDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// After this returns, the new helper is the last entry in the list. Among equal
		/// OnNewerClientAvailable handlers, it is the last one a remove_ will take.
		/// </summary>
		public void add_OnNewerClientAvailable(DMsgrObjectEvents_OnNewerClientAvailableEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnNewerClientAvailableDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Unlike Cleanup, this unadvises one cookie. It releases the connection point only when
		/// that cookie was the last one listed.
		/// </summary>
		public void remove_OnNewerClientAvailable(DMsgrObjectEvents_OnNewerClientAvailableEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnNewerClientAvailableDelegate != null && helper.m_OnNewerClientAvailableDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// Any thread may call this. The lock is the only coordination with other subscribers, and
		/// it is held just for the length of this add.
		/// </summary>
		public void add_OnSendResult(DMsgrObjectEvents_OnSendResultEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnSendResultDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Trace with two events: list [OnSendResult h1, OnAppInviteCancelled h2].
		/// remove_OnSendResult(h1) reads sink_count 2, matches at i=0, unadvises h1's cookie and
		/// leaves [h2] with the connection point kept.
		/// </summary>
		public void remove_OnSendResult(DMsgrObjectEvents_OnSendResultEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnSendResultDelegate != null && helper.m_OnSendResultDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// Continuing that trace, a later add_OnAppInviteCancelled(h3) sees the connection point
		/// still set, skips Init and appends, giving [h2, h3].
		/// </summary>
		public void add_OnAppInviteCancelled(DMsgrObjectEvents_OnAppInviteCancelledEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnAppInviteCancelledDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Ending the trace: removing h2 leaves [h3] after reading sink_count 2, so there is no
		/// release. Removing h3 then reads 1 and releases.
		/// </summary>
		public void remove_OnAppInviteCancelled(DMsgrObjectEvents_OnAppInviteCancelledEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnAppInviteCancelledDelegate != null && helper.m_OnAppInviteCancelledDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// Same path as every add_: Init if needed, one Advise, the cookie and
		/// m_OnAppInviteAcceptedDelegate recorded on the helper, then the helper appended.
		/// </summary>
		public void add_OnAppInviteAccepted(DMsgrObjectEvents_OnAppInviteAcceptedEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnAppInviteAcceptedDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		public void remove_OnAppInviteAccepted(DMsgrObjectEvents_OnAppInviteAcceptedEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnAppInviteAcceptedDelegate != null && helper.m_OnAppInviteAcceptedDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						// Release depends only on sink_count, not on which event is being removed.
						// Removing the last OnAppInviteAccepted handler while OnAppInviteReceived
						// handlers remain keeps the connection.
						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// No limit is placed on the number of helpers. Every add grows the list and adds a sink on
		/// the component until it is removed.
		/// </summary>
		public void add_OnAppInviteReceived(DMsgrObjectEvents_OnAppInviteReceivedEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnAppInviteReceivedDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// A helper found here leaves the shared list, so a later scan for any event is one entry
		/// shorter.
		/// </summary>
		public void remove_OnAppInviteReceived(DMsgrObjectEvents_OnAppInviteReceivedEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnAppInviteReceivedDelegate != null && helper.m_OnAppInviteReceivedDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// The null test on the connection point decides between first use and reuse. The lookup is
		/// repeated whenever that field was cleared.
		/// </summary>
		public void add_OnLocalStateChangeResult(DMsgrObjectEvents_OnLocalStateChangeResultEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnLocalStateChangeResultDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// This method tests the list to decide whether to act, whereas add_ methods test the
		/// connection point. Both fields are nulled together, so the two tests agree after every
		/// release.
		/// </summary>
		public void remove_OnLocalStateChangeResult(DMsgrObjectEvents_OnLocalStateChangeResultEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnLocalStateChangeResultDelegate != null && helper.m_OnLocalStateChangeResultDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// This provider never invokes h itself; it only stores h on the advised helper.
		/// </summary>
		public void add_OnLocalFriendlyNameChangeResult(DMsgrObjectEvents_OnLocalFriendlyNameChangeResultEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnLocalFriendlyNameChangeResultDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Once this returns after a match, the component has been asked to drop that sink, and the
		/// provider no longer holds that helper.
		/// </summary>
		public void remove_OnLocalFriendlyNameChangeResult(DMsgrObjectEvents_OnLocalFriendlyNameChangeResultEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnLocalFriendlyNameChangeResultDelegate != null && helper.m_OnLocalFriendlyNameChangeResultDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// The cookie is kept as the int that Advise returns through its out parameter, and it is
		/// passed back unchanged to Unadvise.
		/// </summary>
		public void add_OnSPMessageReceived(DMsgrObjectEvents_OnSPMessageReceivedEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnSPMessageReceivedDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Example with one handler on two events: h subscribed to OnSPMessageReceived and
		/// OnTextReceived gives two helpers. remove_OnSPMessageReceived(h) matches only the first,
		/// and sink_count 2 means no release, so OnTextReceived stays advised.
		/// </summary>
		public void remove_OnSPMessageReceived(DMsgrObjectEvents_OnSPMessageReceivedEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnSPMessageReceivedDelegate != null && helper.m_OnSPMessageReceivedDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// In the example above, this is the second helper created for h. It has its own cookie and
		/// is found later only through m_OnTextReceivedDelegate.
		/// </summary>
		public void add_OnTextReceived(DMsgrObjectEvents_OnTextReceivedEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnTextReceivedDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Finishing it: once the OnSPMessageReceived helper is gone, remove_OnTextReceived(h) sees
		/// sink_count 1, unadvises, releases and clears both fields.
		/// </summary>
		public void remove_OnTextReceived(DMsgrObjectEvents_OnTextReceivedEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnTextReceivedDelegate != null && helper.m_OnTextReceivedDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// Adding leaves existing helpers as they are. The list grows at its end, and earlier
		/// indices and cookies are unaffected.
		/// </summary>
		public void add_OnUserStateChanged(DMsgrObjectEvents_OnUserStateChangedEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnUserStateChangedDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// The scan stops at the first OnUserStateChanged helper whose delegate equals h, not at
		/// the first OnUserStateChanged helper. Helpers holding other OnUserStateChanged handlers
		/// before it are passed over.
		/// </summary>
		public void remove_OnUserStateChanged(DMsgrObjectEvents_OnUserStateChangedEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnUserStateChangedDelegate != null && helper.m_OnUserStateChangedDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// Adding and then removing the same handler, with no other subscriptions, runs Init,
		/// Advise, Unadvise and the release in turn. The provider ends as it was constructed.
		/// </summary>
		public void add_OnUserFriendlyNameChangeResult(DMsgrObjectEvents_OnUserFriendlyNameChangeResultEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnUserFriendlyNameChangeResultDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// A remove_ that runs after Cleanup returns at the null test, since Cleanup also sets
		/// m_aEventSinkHelpers to null.
		/// </summary>
		public void remove_OnUserFriendlyNameChangeResult(DMsgrObjectEvents_OnUserFriendlyNameChangeResultEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnUserFriendlyNameChangeResultDelegate != null && helper.m_OnUserFriendlyNameChangeResultDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// An add_ after Cleanup behaves like a first subscription: Cleanup nulled the connection
		/// point, so Init runs and a new list is made.
		/// </summary>
		public void add_OnPromptChangeResult(DMsgrObjectEvents_OnPromptChangeResultEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnPromptChangeResultDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// The method returns nothing, so a caller can't tell whether a subscription was found; an
		/// unmatched h is ignored.
		/// </summary>
		public void remove_OnPromptChangeResult(DMsgrObjectEvents_OnPromptChangeResultEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnPromptChangeResultDelegate != null && helper.m_OnPromptChangeResultDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// Each add_ uses whatever list object is current. If a release and Init came between two
		/// adds, the second add's helper goes into the new list.
		/// </summary>
		public void add_OnMessagePrivacyChangeResult(DMsgrObjectEvents_OnMessagePrivacyChangeResultEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnMessagePrivacyChangeResultDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Each listed helper was advised once, so removing it calls Unadvise once with its cookie.
		/// The helper is out of the list before any later scan could find it again.
		/// </summary>
		public void remove_OnMessagePrivacyChangeResult(DMsgrObjectEvents_OnMessagePrivacyChangeResultEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnMessagePrivacyChangeResultDelegate != null && helper.m_OnMessagePrivacyChangeResultDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// OnListRemoveResult and OnListAddResult keep their helpers in the shared list.
		/// Subscribing to both costs two Advise calls on the one connection point.
		/// </summary>
		public void add_OnListRemoveResult(DMsgrObjectEvents_OnListRemoveResultEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnListRemoveResultDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Example: [OnListAddResult a, OnListRemoveResult r]. remove_OnListRemoveResult(r) reads
		/// 2, passes index 0 and matches index 1. RemoveAt(1) shifts nothing, since r was last, and
		/// leaves [a].
		/// </summary>
		public void remove_OnListRemoveResult(DMsgrObjectEvents_OnListRemoveResultEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnListRemoveResultDelegate != null && helper.m_OnListRemoveResultDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// The new helper lands at the index equal to Count before the add. In the example above, a
		/// was added first and took index 0.
		/// </summary>
		public void add_OnListAddResult(DMsgrObjectEvents_OnListAddResultEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnListAddResultDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Then remove_OnListAddResult(a) reads sink_count 1, matches index 0 and performs the
		/// release, after which both fields are null.
		/// </summary>
		public void remove_OnListAddResult(DMsgrObjectEvents_OnListAddResultEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnListAddResultDelegate != null && helper.m_OnListAddResultDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// OnServiceLogoff and OnLogoff use separate helper fields, so a handler added to one can't
		/// be removed through the other's remove_ method.
		/// </summary>
		public void add_OnServiceLogoff(DMsgrObjectEvents_OnServiceLogoffEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnServiceLogoffDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// The cookie is read from the helper after RemoveAt. The local variable still holds the
		/// helper, so taking it out of the list does not lose the cookie.
		/// </summary>
		public void remove_OnServiceLogoff(DMsgrObjectEvents_OnServiceLogoffEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnServiceLogoffDelegate != null && helper.m_OnServiceLogoffDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// Like every add_, this one may run Init. The first subscription after construction, after
		/// the last remove_ or after Cleanup pays for the connection point lookup.
		/// </summary>
		public void add_OnLogoff(DMsgrObjectEvents_OnLogoffEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnLogoffDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// The break exits only the for loop. The lock statement then ends and releases the lock,
		/// both after a match and after a scan that found none.
		/// </summary>
		public void remove_OnLogoff(DMsgrObjectEvents_OnLogoffEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnLogoffDelegate != null && helper.m_OnLogoffDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}
		/// <summary>
		/// The explicit event accessors below route the interface's OnLogonResult add to this
		/// method.
		/// </summary>
		public void add_OnLogonResult(DMsgrObjectEvents_OnLogonResultEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				DMsgrObjectEvents_SinkHelper
					helper = new DMsgrObjectEvents_SinkHelper();

				int
					cookie;

				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;

				helper.m_OnLogonResultDelegate = h;

				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// The interface's remove accessor passes its value straight here, so -= on
		/// DMsgrObjectEvents_Event.OnLogonResult follows exactly this scan and release logic.
		/// </summary>
		public void remove_OnLogonResult(DMsgrObjectEvents_OnLogonResultEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int
					sink_count = m_aEventSinkHelpers.Count;

				for (int i = 0; i < sink_count; i++)
				{
					DMsgrObjectEvents_SinkHelper
						helper = (DMsgrObjectEvents_SinkHelper)m_aEventSinkHelpers[i];

					if (helper.m_OnLogonResultDelegate != null && helper.m_OnLogonResultDelegate.Equals(h))
					{
						m_aEventSinkHelpers.RemoveAt(i);

						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (sink_count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);

							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
		}

		/// <summary>
		/// The events of DMsgrObjectEvents_Event, each handed on to its add_ and remove_ method
		/// above.
		/// </summary>
		event DMsgrObjectEvents_OnLogonResultEventHandler DMsgrObjectEvents_Event.OnLogonResult
		{
			// These accessors are explicit interface members, so += and -= reach them only through
			// a DMsgrObjectEvents_Event reference. Code holding the provider's own type calls
			// add_OnLogonResult directly.
			add { add_OnLogonResult(value); }
			// value is the delegate on the right of -=. It reaches remove_OnLogonResult unchanged,
			// so the equality test there compares against it.
			remove { remove_OnLogonResult(value); }
		}
		event DMsgrObjectEvents_OnLogoffEventHandler DMsgrObjectEvents_Event.OnLogoff
		{
			add { add_OnLogoff(value); }
			remove { remove_OnLogoff(value); }
		}
		event DMsgrObjectEvents_OnServiceLogoffEventHandler DMsgrObjectEvents_Event.OnServiceLogoff
		{
			add { add_OnServiceLogoff(value); }
			remove { remove_OnServiceLogoff(value); }
		}
		event DMsgrObjectEvents_OnListAddResultEventHandler DMsgrObjectEvents_Event.OnListAddResult
		{
			add { add_OnListAddResult(value); }
			remove { remove_OnListAddResult(value); }
		}
		event DMsgrObjectEvents_OnListRemoveResultEventHandler DMsgrObjectEvents_Event.OnListRemoveResult
		{
			add { add_OnListRemoveResult(value); }
			remove { remove_OnListRemoveResult(value); }
		}
		event DMsgrObjectEvents_OnMessagePrivacyChangeResultEventHandler DMsgrObjectEvents_Event.OnMessagePrivacyChangeResult
		{
			add { add_OnMessagePrivacyChangeResult(value); }
			remove { remove_OnMessagePrivacyChangeResult(value); }
		}
		event DMsgrObjectEvents_OnPromptChangeResultEventHandler DMsgrObjectEvents_Event.OnPromptChangeResult
		{
			add { add_OnPromptChangeResult(value); }
			remove { remove_OnPromptChangeResult(value); }
		}
		event DMsgrObjectEvents_OnUserFriendlyNameChangeResultEventHandler DMsgrObjectEvents_Event.OnUserFriendlyNameChangeResult
		{
			add { add_OnUserFriendlyNameChangeResult(value); }
			remove { remove_OnUserFriendlyNameChangeResult(value); }
		}
		/// <summary>
		/// Each accessor pair adds no state or locking of its own; all of that lives in the add_
		/// and remove_ method it calls.
		/// </summary>
		event DMsgrObjectEvents_OnUserStateChangedEventHandler DMsgrObjectEvents_Event.OnUserStateChanged
		{
			add { add_OnUserStateChanged(value); }
			remove { remove_OnUserStateChanged(value); }
		}
		event DMsgrObjectEvents_OnTextReceivedEventHandler DMsgrObjectEvents_Event.OnTextReceived
		{
			add { add_OnTextReceived(value); }
			remove { remove_OnTextReceived(value); }
		}
		event DMsgrObjectEvents_OnSPMessageReceivedEventHandler DMsgrObjectEvents_Event.OnSPMessageReceived
		{
			add { add_OnSPMessageReceived(value); }
			remove { remove_OnSPMessageReceived(value); }
		}
		event DMsgrObjectEvents_OnLocalFriendlyNameChangeResultEventHandler DMsgrObjectEvents_Event.OnLocalFriendlyNameChangeResult
		{
			add { add_OnLocalFriendlyNameChangeResult(value); }
			remove { remove_OnLocalFriendlyNameChangeResult(value); }
		}
		event DMsgrObjectEvents_OnLocalStateChangeResultEventHandler DMsgrObjectEvents_Event.OnLocalStateChangeResult
		{
			add { add_OnLocalStateChangeResult(value); }
			remove { remove_OnLocalStateChangeResult(value); }
		}
		event DMsgrObjectEvents_OnAppInviteReceivedEventHandler DMsgrObjectEvents_Event.OnAppInviteReceived
		{
			add { add_OnAppInviteReceived(value); }
			remove { remove_OnAppInviteReceived(value); }
		}
		event DMsgrObjectEvents_OnAppInviteAcceptedEventHandler DMsgrObjectEvents_Event.OnAppInviteAccepted
		{
			add { add_OnAppInviteAccepted(value); }
			remove { remove_OnAppInviteAccepted(value); }
		}
		event DMsgrObjectEvents_OnAppInviteCancelledEventHandler DMsgrObjectEvents_Event.OnAppInviteCancelled
		{
			add { add_OnAppInviteCancelled(value); }
			remove { remove_OnAppInviteCancelled(value); }
		}
		/// <summary>
		/// The accessors appear in a different order from the methods above. Order has no effect,
		/// since each accessor names its method directly.
		/// </summary>
		event DMsgrObjectEvents_OnSendResultEventHandler DMsgrObjectEvents_Event.OnSendResult
		{
			add { add_OnSendResult(value); }
			remove { remove_OnSendResult(value); }
		}
		event DMsgrObjectEvents_OnNewerClientAvailableEventHandler DMsgrObjectEvents_Event.OnNewerClientAvailable
		{
			add { add_OnNewerClientAvailable(value); }
			remove { remove_OnNewerClientAvailable(value); }
		}
		event DMsgrObjectEvents_OnFindResultEventHandler DMsgrObjectEvents_Event.OnFindResult
		{
			add { add_OnFindResult(value); }
			remove { remove_OnFindResult(value); }
		}
		event DMsgrObjectEvents_OnInviteMailResultEventHandler DMsgrObjectEvents_Event.OnInviteMailResult
		{
			add { add_OnInviteMailResult(value); }
			remove { remove_OnInviteMailResult(value); }
		}
		event DMsgrObjectEvents_OnRequestURLResultEventHandler DMsgrObjectEvents_Event.OnRequestURLResult
		{
			add { add_OnRequestURLResult(value); }
			remove { remove_OnRequestURLResult(value); }
		}
		event DMsgrObjectEvents_OnSessionStateChangeEventHandler DMsgrObjectEvents_Event.OnSessionStateChange
		{
			add { add_OnSessionStateChange(value); }
			remove { remove_OnSessionStateChange(value); }
		}
		event DMsgrObjectEvents_OnUserJoinEventHandler DMsgrObjectEvents_Event.OnUserJoin
		{
			add { add_OnUserJoin(value); }
			remove { remove_OnUserJoin(value); }
		}
		event DMsgrObjectEvents_OnUserLeaveEventHandler DMsgrObjectEvents_Event.OnUserLeave
		{
			add { add_OnUserLeave(value); }
			remove { remove_OnUserLeave(value); }
		}
		/// <summary>
		/// An accessor must forward to the methods of its own event. Mixing two events' methods
		/// here would store and search different helper fields, so a -= would not find what the +=
		/// stored.
		/// </summary>
		event DMsgrObjectEvents_OnUserDroppedEventHandler DMsgrObjectEvents_Event.OnUserDropped
		{
			add { add_OnUserDropped(value); }
			remove { remove_OnUserDropped(value); }
		}
		event DMsgrObjectEvents_OnNewSessionRequestEventHandler DMsgrObjectEvents_Event.OnNewSessionRequest
		{
			add { add_OnNewSessionRequest(value); }
			remove { remove_OnNewSessionRequest(value); }
		}
		event DMsgrObjectEvents_OnInviteUserEventHandler DMsgrObjectEvents_Event.OnInviteUser
		{
			add { add_OnInviteUser(value); }
			remove { remove_OnInviteUser(value); }
		}
		event DMsgrObjectEvents_OnPrimaryServiceChangedEventHandler DMsgrObjectEvents_Event.OnPrimaryServiceChanged
		{
			add { add_OnPrimaryServiceChanged(value); }
			remove { remove_OnPrimaryServiceChanged(value); }
		}
		event DMsgrObjectEvents_OnAppShutdownEventHandler DMsgrObjectEvents_Event.OnAppShutdown
		{
			add { add_OnAppShutdown(value); }
			remove { remove_OnAppShutdown(value); }
		}
		event DMsgrObjectEvents_OnUnreadEmailChangedEventHandler DMsgrObjectEvents_Event.OnUnreadEmailChanged
		{
			add { add_OnUnreadEmailChanged(value); }
			remove { remove_OnUnreadEmailChanged(value); }
		}
		event DMsgrObjectEvents_OnRequestURLPostResultEventHandler DMsgrObjectEvents_Event.OnRequestURLPostResult
		{
			add { add_OnRequestURLPostResult(value); }
			remove { remove_OnRequestURLPostResult(value); }
		}
		event DMsgrObjectEvents_OnTrustChangedEventHandler DMsgrObjectEvents_Event.OnTrustChanged
		{
			add { add_OnTrustChanged(value); }
			remove { remove_OnTrustChanged(value); }
		}
		/// <summary>
		/// Subscribing through the interface twice with the same delegate calls
		/// add_OnFileTransferInviteReceived twice, giving two helpers rather than one combined
		/// delegate.
		/// </summary>
		event DMsgrObjectEvents_OnFileTransferInviteReceivedEventHandler DMsgrObjectEvents_Event.OnFileTransferInviteReceived
		{
			add { add_OnFileTransferInviteReceived(value); }
			remove { remove_OnFileTransferInviteReceived(value); }
		}
		event DMsgrObjectEvents_OnFileTransferInviteAcceptedEventHandler DMsgrObjectEvents_Event.OnFileTransferInviteAccepted
		{
			add { add_OnFileTransferInviteAccepted(value); }
			remove { remove_OnFileTransferInviteAccepted(value); }
		}
		event DMsgrObjectEvents_OnFileTransferInviteCancelledEventHandler DMsgrObjectEvents_Event.OnFileTransferInviteCancelled
		{
			add { add_OnFileTransferInviteCancelled(value); }
			remove { remove_OnFileTransferInviteCancelled(value); }
		}
		event DMsgrObjectEvents_OnFileTransferCancelledEventHandler DMsgrObjectEvents_Event.OnFileTransferCancelled
		{
			add { add_OnFileTransferCancelled(value); }
			remove { remove_OnFileTransferCancelled(value); }
		}
		event DMsgrObjectEvents_OnFileTransferStatusChangeEventHandler DMsgrObjectEvents_Event.OnFileTransferStatusChange
		{
			add { add_OnFileTransferStatusChange(value); }
			remove { remove_OnFileTransferStatusChange(value); }
		}
		event DMsgrObjectEvents_OnLocalPropertyChangeResultEventHandler DMsgrObjectEvents_Event.OnLocalPropertyChangeResult
		{
			add { add_OnLocalPropertyChangeResult(value); }
			remove { remove_OnLocalPropertyChangeResult(value); }
		}
		event DMsgrObjectEvents_OnBuddyPropertyChangeResultEventHandler DMsgrObjectEvents_Event.OnBuddyPropertyChangeResult
		{
			add { add_OnBuddyPropertyChangeResult(value); }
			remove { remove_OnBuddyPropertyChangeResult(value); }
		}
		event DMsgrObjectEvents_OnNotificationReceivedEventHandler DMsgrObjectEvents_Event.OnNotificationReceived
		{
			add { add_OnNotificationReceived(value); }
			remove { remove_OnNotificationReceived(value); }
		}
		/// <summary>
		/// A -= with a delegate never added reaches remove_OnUserPresenceDBInfoChange, which scans,
		/// finds nothing and returns.
		/// </summary>
		event DMsgrObjectEvents_OnUserPresenceDBInfoChangeEventHandler DMsgrObjectEvents_Event.OnUserPresenceDBInfoChange
		{
			add { add_OnUserPresenceDBInfoChange(value); }
			remove { remove_OnUserPresenceDBInfoChange(value); }
		}
		event DMsgrObjectEvents_OnContactsAndGroupsLoadCompletedEventHandler DMsgrObjectEvents_Event.OnContactsAndGroupsLoadCompleted
		{
			add { add_OnContactsAndGroupsLoadCompleted(value); }
			remove { remove_OnContactsAndGroupsLoadCompleted(value); }
		}
		event DMsgrObjectEvents_OnContactStoreInfoChangedEventHandler DMsgrObjectEvents_Event.OnContactStoreInfoChanged
		{
			add { add_OnContactStoreInfoChanged(value); }
			remove { remove_OnContactStoreInfoChanged(value); }
		}
		event DMsgrObjectEvents_OnUserPresenceNoteChangeEventHandler DMsgrObjectEvents_Event.OnUserPresenceNoteChange
		{
			add { add_OnUserPresenceNoteChange(value); }
			remove { remove_OnUserPresenceNoteChange(value); }
		}
		event DMsgrObjectEvents_OnUserCalendarDataChangeEventHandler DMsgrObjectEvents_Event.OnUserCalendarDataChange
		{
			add { add_OnUserCalendarDataChange(value); }
			remove { remove_OnUserCalendarDataChange(value); }
		}
		event DMsgrObjectEvents_OnUserRealDeviceStatusChangeEventHandler DMsgrObjectEvents_Event.OnUserRealDeviceStatusChange
		{
			// Forwarding is direct, so locking still happens inside
			// add_OnUserRealDeviceStatusChange, under the same provider lock as all other events.
			add { add_OnUserRealDeviceStatusChange(value); }
			remove { remove_OnUserRealDeviceStatusChange(value); }
		}

		/// <summary>
		/// A provider dropped with handlers still subscribed disconnects them here.
		/// </summary>
		~DMsgrObjectEvents_EventProvider()
		{
			// Cleanup takes the provider lock and returns at once when m_ConnectionPoint is null.
			// A provider that was disposed, or whose handlers were all removed, does no work here.
			Cleanup();
		}

		/// <summary>
		/// Unadvises every sink helper still listed and releases the connection point, as a remove_
		/// method does for one helper. With no handler subscribed there is nothing to release.
		/// </summary>
		private void Cleanup()
		{
			lock (this)
			{
				// When m_ConnectionPoint is non-null, Init has also set the list, so the foreach
				// below has a list to walk.
				if (m_ConnectionPoint == null)
					return;

				// Helpers of every event are unadvised by their own cookies in list order. The
				// list is not shrunk here; it is dropped as a whole afterwards.
				foreach (DMsgrObjectEvents_SinkHelper helper in m_aEventSinkHelpers)
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);

				// One release covers the connection point for all events, matching the single
				// FindConnectionPoint lookup in Init.
				Marshal.ReleaseComObject(m_ConnectionPoint);

				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}


		/// <summary>
		/// The object passed in must be castable to UCOMIConnectionPointContainer, or the cast
		/// throws InvalidCastException. No connection is made here; that waits for the first add_
		/// call.
		/// </summary>
		public DMsgrObjectEvents_EventProvider(Object o)
		{
			// A null o passes this cast and leaves the field null. The failure then appears at the
			// first add_, when Init calls FindConnectionPoint on it.
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer)o;
		}

		/// <summary>
		/// Runs the same Cleanup as the finalizer, then SuppressFinalize so the finalizer won't run
		/// it again. A second Dispose finds m_ConnectionPoint null and returns at once, and an add_
		/// after Dispose runs Init again through the kept container.
		/// </summary>
		public void Dispose()
		{
			Cleanup();
			GC.SuppressFinalize(this);
		}
	}
}
