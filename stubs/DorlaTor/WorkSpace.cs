// Stand-in for the accounting package's data engine, which needs Windows and COM and can't be had
// here. It keeps customers and suppliers in memory for as long as the workspace lives, and hands
// out the objects the library asks CreateObject for: record sets and invoice postings.
using System;
using System.Collections.Generic;
using System.IO;

namespace DorlaTor
{
	public class WorkSpace : IWorkSpace
	{
		readonly List<Dictionary<string, object>> customers = new(), suppliers = new();
		bool connected;

		public bool Connect(string Path = "", string Usr = "", string Psw = "", string Unique = "") => connected = Directory.Exists(Path);

		public object CreateObject(string Name) => !connected ? throw new InvalidOperationException("Not connected.") : Name switch
		{
			"Customer" => new RecordSet(customers),
			"Supplier" => new RecordSet(suppliers),
			"Invoice" => new Invoice(customers, suppliers),
			_ => throw new ArgumentException("No engine object named " + Name, nameof(Name)),
		};

		public void Disconnect() => connected = false;
	}

	/// <summary>Customers or suppliers: a cursor over the workspace's records and one pending record.</summary>
	public class RecordSet(List<Dictionary<string, object>> records)
	{
		int position;
		Dictionary<string, object> pending;
		bool adding;

		bool OnRecord => position >= 0 && position < records.Count;

		Dictionary<string, object> Current => pending ?? (OnRecord ? records[position] : throw new InvalidOperationException("No current record."));

		bool Go(int index)
		{
			position = Math.Clamp(index, -1, records.Count);
			return OnRecord;
		}

		public bool MoveFirst() => Go(0);
		public bool MoveNext() => Go(position + 1);
		public bool MovePrev() => Go(position - 1);
		public bool MoveLast() => Go(records.Count - 1);
		public void Move(int recno) => Go(recno - 1);
		public bool IsBOF() => position < 0;
		public bool IsEOF() => position >= records.Count;
		public int Count() => records.Count;

		public bool Find(string accRef, bool partial)
		{
			int found = records.FindIndex(r => partial ? ((string)r["ACCOUNT_REF"]).StartsWith(accRef, StringComparison.Ordinal) : accRef.Equals(r["ACCOUNT_REF"]));
			return found >= 0 && Go(found);
		}

		public bool AddNew()
		{
			pending = new Dictionary<string, object> { ["ACCOUNT_REF"] = "", ["NAME"] = "", ["CONTACT_NAME"] = "", ["TELEPHONE"] = "", ["CREDIT_LIMIT"] = 0.0, ["BALANCE"] = 0.0 };
			adding = true;
			return true;
		}

		public bool Edit()
		{
			if (!OnRecord)
				return false;
			pending = new Dictionary<string, object>(records[position]);
			adding = false;
			return true;
		}

		public object GetField(string strField) => Current[strField];

		public void SetField(string strField, object value)
		{
			if (pending == null)
				throw new InvalidOperationException("AddNew or Edit first.");
			if (!pending.ContainsKey(strField))
				throw new KeyNotFoundException("No field named " + strField);
			pending[strField] = value;
		}

		public bool Update()
		{
			string accRef = pending?["ACCOUNT_REF"] as string;
			if (string.IsNullOrEmpty(accRef) || adding && records.Exists(r => accRef.Equals(r["ACCOUNT_REF"])))
				return false;
			if (adding)
			{
				records.Add(pending);
				position = records.Count - 1;
			}
			else
				records[position] = pending;
			pending = null;
			return true;
		}

		public bool CancelUpdate()
		{
			bool had = pending != null;
			pending = null;
			return had;
		}

		public bool CanRemove() => OnRecord && Convert.ToDouble(records[position]["BALANCE"]) == 0;

		public bool Remove()
		{
			if (!CanRemove())
				return false;
			records.RemoveAt(position);
			return true;
		}
	}

	/// <summary>An invoice posting: header and item fields by name, posted to a record's BALANCE.</summary>
	public class Invoice(List<Dictionary<string, object>> customers, List<Dictionary<string, object>> suppliers)
	{
		public Dictionary<string, object> Header { get; } = new();
		public Items Items { get; } = new();
		/// <summary>An sdoLedgerTypes value: sdoLedgerSales posts to the customers, sdoLedgerPurchase to the suppliers.</summary>
		public int LedgerType { get; set; }

		public bool Update()
		{
			Header.TryGetValue("ACCOUNT_REF", out object accRef);
			Dictionary<string, object> record = (LedgerType == (int)SDOv23.sdoLedgerTypes.sdoLedgerPurchase ? suppliers : customers).Find(r => r["ACCOUNT_REF"].Equals(accRef));
			if (record == null || Items.Count == 0)
				return false;
			foreach (Dictionary<string, object> line in Items)
				record["BALANCE"] = Convert.ToDouble(record["BALANCE"]) + Convert.ToDouble(line["NET_AMOUNT"]) + Convert.ToDouble(line["TAX_AMOUNT"]);
			return true;
		}
	}

	public class Items : List<Dictionary<string, object>>
	{
		public Dictionary<string, object> Add()
		{
			Dictionary<string, object> item = new();
			Add(item);
			return item;
		}
	}
}
