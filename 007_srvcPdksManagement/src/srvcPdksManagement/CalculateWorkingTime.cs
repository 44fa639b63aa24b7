/*
 * Computes durations from time-of-day spans, each held as a two-element TimeSpan array of start
 * and end. IntersectionA_B and DifferenceA_B do the span arithmetic, and the three static
 * calculators combine them over one shift, attendance, break and leave span. The calculators
 * return three durations, each clipped to the shift: attended time outside break and leave, leave
 * time neither in the break nor attended, and break time covered by leave or attendance. No state
 * is shared, so calls may come in any order.
 */
namespace srvcPdksManagement
{
    using System;

    public class CalculateWorkingTime
    {
        public static TimeSpan CalculateWorkingTimeEx(TimeSpan StartJobRotationTime, TimeSpan EndJobRotationTime, TimeSpan CommingTime, TimeSpan GoingTime, TimeSpan StartBreakTime, TimeSpan EndBreakTime, TimeSpan StartLetTime, TimeSpan EndLetTime)
        {
            TimeSpan zero = new TimeSpan();
            // Clock-in and clock-out must overlap the shift, else no time is worked.
            TimeSpan[] a = IntersectionA_B(new TimeSpan[] { StartJobRotationTime, EndJobRotationTime }, new TimeSpan[] { CommingTime, GoingTime });
            if (a == null)
                return zero;
            // a1 is the leave-break overlap; x and y are the parts of the attended shift span that
            // fall in the break and in the leave. Each is null when there is no overlap.
            TimeSpan[] a1 = IntersectionA_B(new TimeSpan[] { StartLetTime, EndLetTime }, new TimeSpan[] { StartBreakTime, EndBreakTime });
            TimeSpan[] x = IntersectionA_B(new TimeSpan[] { a[0], a[1] }, new TimeSpan[] { StartBreakTime, EndBreakTime });
            TimeSpan[] y = IntersectionA_B(new TimeSpan[] { a[0], a[1] }, new TimeSpan[] { StartLetTime, EndLetTime });
            // Each difference cuts one span out of a, taking the first non-null of a1, x and y in
            // a different order, so together the three remove every span present. When all three
            // are null, each difference returns a whole in slot 0. Example: shift and attendance
            // 8h–17h, break 12h–13h and leave 12:30–14h give 8h–12:30/13h–17h, 8h–12h/13h–17h and
            // 8h–12:30/14h–17h.
            TimeSpan[][] arTimespanArray4 = DifferenceA_B(new TimeSpan[] { a[0], a[1] }, a1 ?? x ?? y);
            TimeSpan[][] arTimespanArray5 = DifferenceA_B(new TimeSpan[] { a[0], a[1] }, x ?? a1 ?? y);
            TimeSpan[][] arTimespanArray6 = DifferenceA_B(new TimeSpan[] { a[0], a[1] }, y ?? a1 ?? x);
            TimeSpan[] dt = null;
            // The pieces are intersected slot by slot. In the example, slot 0 gives 8h–12h and
            // slot 1 gives 14h–17h, so 7h is returned. A slot missing from any difference adds
            // nothing.
            if (((arTimespanArray4[0] != null) && (arTimespanArray5[0] != null)) && (arTimespanArray6[0] != null))
            {
                dt = IntersectionA_B(arTimespanArray4[0], arTimespanArray5[0]);
                dt = IntersectionA_B(dt, arTimespanArray6[0]);
            }
            TimeSpan[] dt2 = null;
            if (((arTimespanArray4[1] != null) && (arTimespanArray5[1] != null)) && (arTimespanArray6[1] != null))
            {
                dt2 = IntersectionA_B(arTimespanArray4[1], arTimespanArray5[1]);
                dt2 = IntersectionA_B(dt2, arTimespanArray6[1]);
            }
            if (dt != null)
            {
                dt = IntersectionA_B(new TimeSpan[] { StartJobRotationTime, EndJobRotationTime }, dt);
                zero = zero.Add(dt[1] - dt[0]);
            }
            if (dt2 != null)
            {
                dt2 = IntersectionA_B(new TimeSpan[] { StartJobRotationTime, EndJobRotationTime }, dt2);
                zero = zero.Add(dt2[1] - dt2[0]);
            }
            return zero;
        }

        /// <summary>
        /// Unlike the working-time calculation, there is no early return when attendance misses the
        /// shift. In that case a, x and y are null and only the leave-break overlap is cut from the
        /// leave span.
        /// </summary>
        public static TimeSpan CalculateLetTimeEx(TimeSpan StartJobRotationTime, TimeSpan EndJobRotationTime, TimeSpan CommingTime, TimeSpan GoingTime, TimeSpan StartBreakTime, TimeSpan EndBreakTime, TimeSpan StartLetTime, TimeSpan EndLetTime)
        {
            TimeSpan zero = new TimeSpan();
            TimeSpan[] a = IntersectionA_B(new TimeSpan[] { StartJobRotationTime, EndJobRotationTime }, new TimeSpan[] { CommingTime, GoingTime });
            TimeSpan[] a1 = IntersectionA_B(new TimeSpan[] { StartLetTime, EndLetTime }, new TimeSpan[] { StartBreakTime, EndBreakTime });
            TimeSpan[] x = IntersectionA_B(a, new TimeSpan[] { StartBreakTime, EndBreakTime });
            TimeSpan[] y = IntersectionA_B(a, new TimeSpan[] { StartLetTime, EndLetTime });
            // Example: shift 8h–17h, attendance 8h–15h, break 12h–13h and leave 14h–17h give x =
            // 12h–13h and y = 14h–15h. The differences then leave slot 1 spans 14h–17h, 14h–17h
            // and 15h–17h, which intersect to 15h–17h, so 2h is returned.
            TimeSpan[][] arTimespanArray4 = DifferenceA_B(new TimeSpan[] { StartLetTime, EndLetTime }, a1 ?? x ?? y);
            TimeSpan[][] arTimespanArray5 = DifferenceA_B(new TimeSpan[] { StartLetTime, EndLetTime }, x ?? a1 ?? y);
            TimeSpan[][] arTimespanArray6 = DifferenceA_B(new TimeSpan[] { StartLetTime, EndLetTime }, y ?? a1 ?? x);
            TimeSpan[] dt = null;
            if (((arTimespanArray4[0] != null) && (arTimespanArray5[0] != null)) && (arTimespanArray6[0] != null))
            {
                dt = IntersectionA_B(arTimespanArray4[0], arTimespanArray5[0]);
                dt = IntersectionA_B(dt, arTimespanArray6[0]);
            }
            TimeSpan[] dt2 = null;
            if (((arTimespanArray4[1] != null) && (arTimespanArray5[1] != null)) && (arTimespanArray6[1] != null))
            {
                dt2 = IntersectionA_B(arTimespanArray4[1], arTimespanArray5[1]);
                dt2 = IntersectionA_B(dt2, arTimespanArray6[1]);
            }
            // Clipping comes before the null check, which works because IntersectionA_B returns
            // null for a null span.
            dt = IntersectionA_B(new TimeSpan[] { StartJobRotationTime, EndJobRotationTime }, dt);
            if (dt != null)
            {
                zero = zero.Add(dt[1] - dt[0]);
            }
            dt2 = IntersectionA_B(new TimeSpan[] { StartJobRotationTime, EndJobRotationTime }, dt2);
            if (dt2 != null)
            {
                zero = zero.Add(dt2[1] - dt2[0]);
            }
            return zero;
        }

        /// <summary>
        /// Example: shift 8h–17h, break 12h–13h, leave 12:30–14h and attendance 8h–12:45 give t =
        /// 12:30–13h (30 min) and y = 12h–12:45 (45 min). Their 15 min overlap is subtracted, so 60
        /// min is returned.
        /// </summary>
        public static TimeSpan CalculateBreakTimeEx(TimeSpan StartJobRotationTime, TimeSpan EndJobRotationTime, TimeSpan CommingTime, TimeSpan GoingTime, TimeSpan StartBreakTime, TimeSpan EndBreakTime, TimeSpan StartLetTime, TimeSpan EndLetTime)
        {
            TimeSpan zero = new TimeSpan();
            TimeSpan[] dt = IntersectionA_B(new TimeSpan[] { StartLetTime, EndLetTime }, new TimeSpan[] { StartBreakTime, EndBreakTime });
            TimeSpan[] dt2 = IntersectionA_B(new TimeSpan[] { CommingTime, GoingTime }, new TimeSpan[] { StartBreakTime, EndBreakTime });
            TimeSpan[] t = IntersectionA_B(dt, new TimeSpan[] { StartBreakTime, EndBreakTime });
            TimeSpan[] y = IntersectionA_B(dt2, new TimeSpan[] { StartBreakTime, EndBreakTime });
            if (t != null)
            {
                t = IntersectionA_B(new TimeSpan[] { StartJobRotationTime, EndJobRotationTime }, t);
                zero = zero.Add(t[1] - t[0]);
            }
            // The attendance-break span is added less its overlap with the leave-break span.
            // This stops the same break period from being counted twice.
            if (y != null)
            {
                y = IntersectionA_B(new TimeSpan[] { StartJobRotationTime, EndJobRotationTime }, y);
                zero = zero.Add(y[1] - y[0]);
                // ty uses the shift-clipped t. When t is null, ty is null as well and nothing is
                // subtracted.
                TimeSpan[] ty = IntersectionA_B(t, y);
                if (ty != null)
                    zero = zero.Subtract(ty[1] - ty[0]);
            }
            return zero;
        }

        /// <summary>
        /// Returns slot 0 for the part of A before B and slot 1 for the part after B. Either slot
        /// stays null when no such part exists. A null B removes nothing, so A is returned in
        /// slot 0. Example: A = {8h,17h} and B = {12h,13h} give {8h,12h} and
        /// {13h,17h}.
        /// </summary>
        public static TimeSpan[][] DifferenceA_B(TimeSpan[] A, TimeSpan[] B)
        {
            TimeSpan[][] spanArray = new TimeSpan[2][];
            if (B == null)
            {
                spanArray[0] = new TimeSpan[] { A[0], A[1] };
                return spanArray;
            }
            // B lies strictly inside A, so A splits into a part before B and a part after it.
            if (((A[0] < B[0]) && (A[0] < B[1])) && ((A[1] > B[0]) && (A[1] > B[1])))
            {
                spanArray[0] = new TimeSpan[] { A[0], B[0] };
                spanArray[1] = new TimeSpan[] { B[1], A[1] };
                return spanArray;
            }
            // A starts before B and ends within it, so only the part before B's start remains.
            // When A ends exactly at B's start, that part is all of A.
            if (((A[0] < B[0]) && (A[0] < B[1])) && ((A[1] >= B[0]) && (A[1] <= B[1])))
                spanArray[0] = new TimeSpan[] { A[0], B[0] };
            else
            {
                // A lies inside B, so nothing remains and both slots stay null.
                if (((A[0] >= B[0]) && (A[0] <= B[1])) && ((A[1] >= B[0]) && (A[1] <= B[1])))
                    return spanArray;
                // A starts within B and runs past its end, so only the part after B remains.
                if ((((A[0] >= B[0]) && (A[0] <= B[1])) && ((A[1] > B[0]) && (A[1] > B[1]))) && (A[1] != B[1]))
                    spanArray[1] = new TimeSpan[] { B[1], A[1] };
                else if (((A[0] > B[0]) && (A[0] > B[1])) && ((A[1] > B[0]) && (A[1] > B[1])))
                    spanArray[1] = new TimeSpan[] { A[0], A[1] };
                else if (A[1] < B[0])
                    spanArray[0] = new TimeSpan[] { A[0], A[1] };
            }
            return spanArray;
        }

        /// <summary>
        /// Returns the overlap of two spans, or null when either span is null or they do not meet.
        /// When one span holds the other, the inner array itself is returned. Spans that only
        /// touch, such as 8h–12h and 12h–13h, give the zero-length span 12h–12h. Example: 8h–15h
        /// with 14h–17h takes the second branch and gives 14h–15h.
        /// </summary>
        public static TimeSpan[] IntersectionA_B(TimeSpan[] A, TimeSpan[] B)
        {
            if ((A == null) || (B == null))
            {
                return null;
            }
            TimeSpan[] spanArray = null;
            if (((A[0] <= B[0]) && (A[0] <= B[1])) && ((A[1] >= B[0]) && (A[1] >= B[1])))
            {
                spanArray = B;
            }
            else if (((A[0] <= B[0]) && (A[0] <= B[1])) && ((A[1] >= B[0]) && (A[1] <= B[1])))
            {
                spanArray = new TimeSpan[] { B[0], A[1] };
            }
            else if (((A[0] >= B[0]) && (A[0] <= B[1])) && ((A[1] >= B[0]) && (A[1] <= B[1])))
            {
                spanArray = A;
            }
            else if (((A[0] >= B[0]) && (A[0] <= B[1])) && ((A[1] >= B[0]) && (A[1] >= B[1])))
            {
                spanArray = new TimeSpan[] { A[0], B[1] };
            }
            else
            {
                spanArray = null;
            }
            return spanArray;
        }

        /// <summary>
        /// Returns the span from the earlier start to the later end without checking overlap, so
        /// any gap between A and B is included. Example: 8h–10h and 11h–12h give 8h–12h.
        /// </summary>
        private TimeSpan[] JoinA_B(TimeSpan[] A, TimeSpan[] B)
        {
            TimeSpan[] spanArray = new TimeSpan[2];
            if (A[0] >= B[0])
            {
                spanArray[0] = B[0];
            }
            else
            {
                spanArray[0] = A[0];
            }
            if (A[1] >= B[1])
            {
                spanArray[1] = A[1];
            }
            else
            {
                spanArray[1] = B[1];
            }
            return spanArray;
        }
    }
}
