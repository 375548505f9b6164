using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.VisuGenerated;
using System;
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Bounded list of screen rectangles used to decide what a redraw covers. Once saturated it
	/// stands for "everything is covered" and every coverage query answers true.
	/// </summary>
	public class RectangleList : IVisuFbSimpleRectangleList
	{
		/// <summary> Index of the last usable list entry </summary>
		public int LastIndex;
		/// <summary> Variable of type BOOL </summary>
		public bool IsSaturated;
		/// <summary> Storage of the list </summary>
		public VisuRectangle[] Rectangles;
		/// <summary> Variable of type INT </summary>
		public short Count;
		
		/// <summary>
		/// Runs __init through Arm, so a new list has no storage until Initialize hands it an
		/// array.
		/// </summary>
		public RectangleList(IGlobalContext GlobalContext)
		{
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
			Arm(false, false, GlobalContext);
		}
		
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
			RectangleList __COPY = new RectangleList(GlobalContext);
			__COPY.__MOVE( this, GlobalContext);
			return __COPY;
		}
		
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			RectangleList __ARG__ = (RectangleList) obj;
			LastIndex = __ARG__.LastIndex;
			IsSaturated = __ARG__.IsSaturated;
			// The storage array is shared by reference, not copied, so the copy and the source
			// write into the same rectangles.
			Rectangles = __ARG__.Rectangles;
			Count = __ARG__.Count;
		}
		
		/// <summary>
		/// Both flags are ignored here; arming only resets the fields and always returns false.
		/// </summary>
		public virtual bool Arm(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool Arm = false;
			return Arm;
		}
		
		/// <summary>
		/// Action: Execute all initializations of the class.<br/>
		/// No user initialization allowed
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		/// <returns>VOID</returns>
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
			LastIndex = 0;
			IsSaturated = false;
			Rectangles = null;
			Count = 0;
			#line 156
		}
		
		/// <summary>
		/// Action: Reset<br/>
		///  Empties the list. <br/>
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		public virtual bool Reset(IGlobalContext GlobalContext)
		{
			bool Reset = false;
			// Entries beyond Count are left in the storage array, but every loop stops at Count -
			// 1, so they are never read.
			Count = 0;
			IsSaturated = false;
			return Reset;
		}
		
		/// <summary>
		/// Action: IsOverlapped<br/>
		///  Checks, if a position is overlapped by the list<br/>
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		public virtual bool IsPointCovered(ElementStateArrayStruct points, IGlobalContext GlobalContext)
		{
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
			bool IsPointCovered = false;
			
			#line 126
			short idx = default(short);
			
			
			#line 133
			// A saturated list answers true without looking at the entries, since it represents a
			// full-screen cover.
			if (IsSaturated)
			{
				#line 135
				IsPointCovered = true;
				#line 136
				return IsPointCovered;
			}
			
			#line 141
			idx = 0;
			// Count is zero after Reset, so the loop body never runs and the result stays false.
			for (;!(idx > Count - 1);)
			{
				#line 143
				if (__GC.Visuelembase.ElementOverlapsRectangle(points, Rectangles[idx], GlobalContext))
				{
					#line 145
					IsPointCovered = true;
					#line 146
					break;
				}
				idx++;
			}
			return IsPointCovered;
		}
		
		/// <summary>
		/// Action: IsOverlapped<br/>
		///  Checks, if an rectangle is overlapped by the list<br/>
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		public virtual bool IsRectangleCovered(cmpvisuhandler.VisuRectangle rect, IGlobalContext GlobalContext)
		{
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
			bool IsRectangleCovered = false;
			
			#line 176
			short idx = default(short);
			
			
			#line 182
			// Same short cut as for points: a saturated list covers any rectangle.
			if (IsSaturated)
			{
				#line 184
				IsRectangleCovered = true;
				#line 185
				return IsRectangleCovered;
			}
			
			#line 190
			idx = 0;
			for (;!(idx > Count - 1);)
			{
				#line 192
				if (__GC.Visuelembase.IsRectangleInside(rect, Rectangles[idx], GlobalContext))
				{
					#line 194
					IsRectangleCovered = true;
					#line 195
					break;
				}
				idx++;
			}
			return IsRectangleCovered;
		}
		
		/// <summary>
		/// Action: More than CAPACITY -Elements <br/>
		/// Returns true if the maximum amount of rectangles aren't be able to stored in the remaining list space.<br/>
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		public virtual bool HasOverflow(IGlobalContext GlobalContext)
		{
			bool HasOverflow = false;
			#line 234
			// LastIndex is capacity - 1, so this becomes true once Count reaches capacity. For
			// example, with capacity 10 the overflow starts at Count 10, when the next add would
			// write past index 9.
			HasOverflow = Count > LastIndex;
			return HasOverflow;
		}
		
		/// <summary>
		/// Action: Initialize <br/>
		/// Charge the Method with the Arrayadress of the initialisation Array  and the size of the Array. <br/>
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		public virtual bool Initialize(int capacity, cmpvisuhandler.VisuRectangle[] storage, IGlobalContext GlobalContext)
		{
			bool Initialize = false;
			Rectangles = storage;
			Count = 0;
			// A capacity of zero or less gives a negative LastIndex, and AddRectangle then refuses
			// every rectangle.
			LastIndex = capacity - 1;
			IsSaturated = false;
			return Initialize;
		}
		
		/// <summary>
		/// Action: AddRect <br/>
		///  Adds a rectangle into the list. <br/>
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		public virtual bool AddRectangle(cmpvisuhandler.VisuRectangle rect, IGlobalContext GlobalContext)
		{
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
			bool AddRectangle = false;
			
			#line 197
			// A saturated list already covers everything, and a list without capacity has nowhere
			// to store an entry, so both cases add nothing.
			if (IsSaturated || LastIndex < 0)
			{
				#line 199
				return AddRectangle;
			}
			
			
			#line 205
			// Overflow is checked before the write, so Rectangles[Count] stays within the capacity
			// given to Initialize.
			if (!HasOverflow(GlobalContext))
			{
				#line 214
				// A rectangle whose two corners are the same point is skipped.
				if (rect.BottomRight.X != rect.TopLeft.X || rect.BottomRight.Y != rect.TopLeft.Y)
				{
					#line 217
					// The rectangle is passed through Hz before the duplicate check, so that check
					// and the stored copy see the processed rectangle.
					__GC.Visuelembase.NormalizeRectangle(rect, GlobalContext);
					// Duplicates as judged by Ia are not stored again, so repeated redraw requests
					// do not use up capacity.
					if (!ContainsRectangle(rect, GlobalContext))
					{
						#line 219
						// A deep copy is stored, so later changes to the caller's rectangle do not
						// alter the list.
						Rectangles[Count] = (cmpvisuhandler.VisuRectangle) rect.__getDeepCopy(GlobalContext);
						Count++;
					}
				}
			}
			else
			{
				#line 225
				// On overflow the list gives up on individual rectangles. It is emptied and
				// replaced by one large rectangle, and then marks itself saturated.
				Reset(GlobalContext);
				Addinfinite(GlobalContext);
			}
			// Always returns false, whether or not the rectangle was stored.
			return AddRectangle;
		}
		
		/// <summary>
		/// Action: Check if rectangle is contained in list
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		public virtual bool ContainsRectangle(VisuRectangle rect, IGlobalContext GlobalContext)
		{
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
			bool ContainsRectangle = false;
			
			#line 263
			short idx = default(short);
			
			
			#line 269
			idx = 0;
			for (;!(idx > Count - 1);)
			{
				#line 271
				// Stops at the first match found by Ia.
				if (__GC.Visuelembase.RectanglesOverlap(rect, Rectangles[idx], GlobalContext))
				{
					#line 273
					ContainsRectangle = true;
					#line 274
					return ContainsRectangle;
				}
				idx++;
			}
			
			return ContainsRectangle;
		}
		
		/// <summary>
		/// Action: IsVisibleInRect
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		public virtual bool IsVisibleBehind(VisuRectangle rect, VisuRectangle first, VisuRectangle second, IGlobalContext GlobalContext)
		{
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
			bool IsVisibleBehind = false;
			
			#line 387
			short idx = default(short);
			VisuRectangle tmpRc = new VisuRectangle(GlobalContext);
			
			
			#line 394
			if (IsSaturated)
			{
				#line 396
				IsVisibleBehind = true;
				#line 397
				return IsVisibleBehind;
			}
			
			#line 403
			IsVisibleBehind = false;
			idx = 0;
			for (;!(idx > Count - 1);)
			{
				#line 405
				tmpRc = (VisuRectangle) Rectangles[idx].__getDeepCopy(GlobalContext);
				if (__GC.Visuelembase.IsRectangleInside(rect, Rectangles[idx], GlobalContext))
				{
					#line 411
					// Entries that match one of the three given rectangles through Fr do not
					// count, so the element's own areas are not reported as covering it.
					if (!__GC.Visuelembase.AreBoxesEqual(Rectangles[idx], first, GlobalContext) && !__GC.Visuelembase.AreBoxesEqual(Rectangles[idx], second, GlobalContext) && !__GC.Visuelembase.AreBoxesEqual(Rectangles[idx], rect, GlobalContext))
					{
						#line 413
						IsVisibleBehind = true;
						#line 414
						return IsVisibleBehind;
					}
				}
				idx++;
			}
			
			return IsVisibleBehind;
		}
		
		/// <summary>
		/// Action: Cycle actions, optional
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		/// <returns>VOID</returns>
		public virtual void OnUpdate(IGlobalContext GlobalContext) {
			#line 119
		}
		
		/// <summary>
		/// Action: AddInfinite<br/>
		///  Adds a infinite rectangle into the list. <br/>
		/// </summary>
		/// <param name="GlobalContext">Global context of the ANYPLC runtime</param>
		public virtual bool Addinfinite(IGlobalContext GlobalContext)
		{
			bool Addinfinite = false;
			
			#line 93
			// One square from 0,0 to 10000,10000 stands in for the whole drawing area.
			VisuRectangle rect = new VisuRectangle(GlobalContext);
			
			rect.TopLeft.X = 0;
			rect.TopLeft.Y = 0;
			rect.BottomRight.X = 10000;
			rect.BottomRight.Y = 10000;
			// The square is added before the list is marked saturated, because AddRectangle
			// rejects everything once IsSaturated is set. Addinfinite is only called right after
			// Reset, which sets Count to 0, so this add always finds room.
			AddRectangle(rect, GlobalContext);
			IsSaturated = true;
			return Addinfinite;
		}
	}
}
