/*
 * A singly linked first-in first-out queue. Enqueue appends after end, Dequeue removes from front,
 * and count alone decides whether the queue is empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	public class IgQueue<T> where T : class
	{
		int count = 0;
		Node front = null;
		Node end = null;
		Node temp = null;

		public bool empty
		{
			get
			{
				return count == 0 ? true : false;
			}
		}

		public int Count
		{
			get
			{
				return count;
			}
		}

		public void Enqueue(T obj)
		{
			// When the queue is empty, front and end are both reset to the new node, so an end
			// left over from the last Dequeue is never followed.
			if (count == 0)
				front = end = new Node(obj, front);
			else
			{
				end.Next = new Node(obj, end.Next);
				end = end.Next;
			}
			count++;
		}

		public void Dequeue(out T value)
		{
			temp = front;
			if (count == 0)
			{
				throw new Exception("tried to serve from an empty Queue");
			}
			front = front.Next;
			count--;
			value = (temp.Value as T);
		}
	}

	internal class Node
	{
		public Node Next;
		public object Value;
		public Node(object value, Node next)
		{
			this.Next = next;
			this.Value = value;
		}
	}
}
