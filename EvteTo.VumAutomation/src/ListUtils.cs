using System;
using System.Collections.Generic;

namespace EvteTo.VumAutomation
{
   /// <summary>
   /// An utility class used for various list operations.
   /// </summary>
   internal static class ListUtils
   {
      /// <summary>
      /// Intersect two lists
      /// </summary>
      /// <typeparam name="T">Type of the elements in the lists</typeparam>
      /// <param name="firstList">First list</param>
      /// <param name="secondList">Second list</param>
      /// <param name="comparer">A comparer used for comparing the elements</param>
      /// <returns>A new list containing the elements of the first list that also occur in the second list</returns>
      internal static IList<T> Intersect<T>(ICollection<T> firstList, ICollection<T> secondList, IEqualityComparer<T> comparer)
      {
         // All three arguments are required. Null throws ArgumentNullException before any work is
         // done.
         if (comparer == null) throw new ArgumentNullException("comparer");
         if (firstList == null) throw new ArgumentNullException("firstList");
         if (secondList == null) throw new ArgumentNullException("secondList");

         // Keys use the supplied comparer. A duplicate in firstList, as judged by that comparer,
         // makes Dictionary.Add throw ArgumentException.
         var dictFirstList = new Dictionary<T, T>(comparer);
         foreach (var item in firstList)
            dictFirstList.Add(item, item);

         var result = new List<T>();
         // Results follow secondList's order but hold firstList's instances. A value repeated in
         // secondList appears once per occurrence, e.g. first {1,2}, second {2,2,3} gives {2,2}.
         foreach (var item in secondList)
         {
            T value;
            if (dictFirstList.TryGetValue(item, out value))
               result.Add(value);
         }

         return result;
      }

      /// <summary>
      /// Intersects all lists in a list of lists, with the specific
      /// equality comparer
      /// </summary>
      /// <typeparam name="T">Type of the elements in the lists</typeparam>
      /// <param name="toIntersect">List of lists to intersect</param>
      /// <param name="comparer">Comparer used for comparing the objects</param>
      /// <returns>The intersection of all lists located in toIntersect</returns>
      internal static ICollection<T> IntersectAll<T>(ICollection<ICollection<T>> toIntersect, IEqualityComparer<T> comparer)
      {
         if (toIntersect == null) throw new ArgumentNullException("toIntersect");
         if (comparer == null) throw new ArgumentNullException("comparer");
         // With no lists, or any list empty, the intersection is empty and no comparisons are
         // made.
         if (toIntersect.Count == 0) return new List<T>();
         if (CollectionContainsEmptyCollection(toIntersect)) return new List<T>();

         ICollection<T> result = new List<T>();
         var firstRun = true;
         foreach (var item in toIntersect)
         {
            if (firstRun)
            {
               // The first list is taken by reference, not copied. With only one list, the caller
               // gets that same collection back.
               result = item;
               firstRun = false;
               continue;
            }

            // Each pass narrows the running result. Because Intersect puts result first, its
            // elements must be distinct under comparer, or Dictionary.Add throws.
            result = Intersect(result, item, comparer);
         }

         return result;
      }

      /// <summary>
      /// Intersect two lists
      /// </summary>
      /// <typeparam name="T">Type of the elements in the lists</typeparam>
      /// <param name="firstList">First list</param>
      /// <param name="secondList">Second list</param>
      /// <returns>A new list containing the elements of the first list that also occur in the second list</returns>
      internal static IList<T> Intersect<T>(ICollection<T> firstList, ICollection<T> secondList)
      {
         // EqualityComparer<T>.Default uses T's own Equals and GetHashCode.
         var result = Intersect(firstList, secondList, EqualityComparer<T>.Default);
         return result;
      }

      internal static bool CollectionContainsEmptyCollection<T>(ICollection<ICollection<T>> listWithLists)
      {
         if (listWithLists == null) throw new ArgumentNullException("listWithLists");
         foreach (var list in listWithLists)
         {
            // Null entries inside listWithLists are not checked, and reading Count on one throws
            // NullReferenceException.
            if (list.Count == 0) return true;
         }

         return false;
      }
   }
}
