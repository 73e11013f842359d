// Stand-in for the DAO interop of the Microsoft Access database engine (a host program that can't
// be had here): the members DbProperties (010) calls. Tables and fields are made as they are
// named, and their properties are held in memory for as long as the database object lives.
using System;
using System.Collections.Generic;

namespace DAO
{
	public enum DataTypeEnum
	{
		dbByte = 2,
		dbText = 10
	}

	public interface DBEngine
	{
		Workspaces Workspaces { get; }
	}

	public class DBEngineClass : DBEngine
	{
		private readonly Workspaces workspaces = new Workspaces();

		public Workspaces Workspaces
		{
			get { return workspaces; }
		}
	}

	public class Workspaces
	{
		private readonly List<Workspace> items = new List<Workspace> { new Workspace() };

		public Workspace this[object Item]
		{
			get { return items[Convert.ToInt32(Item)]; }
		}
	}

	public class Workspace
	{
		public Database OpenDatabase(string Name, object Options = null, object ReadOnly = null, object Connect = null)
		{
			if (!System.IO.File.Exists(Name))
			{
				// A missing file raises FileNotFoundException here, where the DAO engine raises a
				// COMException.
				throw new System.IO.FileNotFoundException("Could not find file '" + Name + "'.", Name);
			}
			return new Database(Name);
		}
	}

	public class Database
	{
		private readonly NamedItems<TableDef> tableDefs = new NamedItems<TableDef>(name => new TableDef(name));

		internal Database(string Name)
		{
			this.Name = Name;
		}

		public string Name { get; private set; }

		public NamedItems<TableDef> TableDefs
		{
			get { return tableDefs; }
		}

		/// <summary>
		/// Does nothing in this stub, whereas DAO closes the database here.
		/// </summary>
		public void Close()
		{
		}
	}

	public class NamedItems<T>
	{
		private readonly Dictionary<string, T> items = new Dictionary<string, T>(StringComparer.OrdinalIgnoreCase);
		private readonly Func<string, T> create;

		internal NamedItems(Func<string, T> create)
		{
			this.create = create;
		}

		public T this[object Item]
		{
			get
			{
				string name = Convert.ToString(Item);
				T item;
				if (!items.TryGetValue(name, out item))
				{
					item = create(name);
					items[name] = item;
				}
				return item;
			}
		}
	}

	public class TableDef
	{
		private readonly NamedItems<Field> fields = new NamedItems<Field>(name => new Field(name));

		internal TableDef(string Name)
		{
			this.Name = Name;
		}

		public string Name { get; private set; }

		public NamedItems<Field> Fields
		{
			get { return fields; }
		}
	}

	public class Field
	{
		private readonly Properties properties = new Properties();

		internal Field(string Name)
		{
			this.Name = Name;
		}

		public string Name { get; private set; }
		public bool AllowZeroLength { get; set; }
		public bool Required { get; set; }
		public object DefaultValue { get; set; }

		public Properties Properties
		{
			get { return properties; }
		}

		public Property CreateProperty(object Name, object Type, object Value, object DDL)
		{
			return new Property(Convert.ToString(Name), Type, Value == System.Type.Missing ? null : Value);
		}
	}

	public class Properties
	{
		private readonly Dictionary<string, Property> items = new Dictionary<string, Property>(StringComparer.OrdinalIgnoreCase);

		public Property this[object Item]
		{
			get
			{
				Property property;
				if (!items.TryGetValue(Convert.ToString(Item), out property))
				{
					// A missing name throws ArgumentException here, where DAO raises a
					// COMException. Built-in field properties such as Required are not in this
					// collection, although in DAO they are.
					throw new ArgumentException("Property not found: " + Item);
				}
				return property;
			}
		}

		public void Append(Property Object)
		{
			if (items.ContainsKey(Object.Name))
			{
				throw new ArgumentException("Property already exists: " + Object.Name);
			}
			items[Object.Name] = Object;
		}

		public void Delete(string Name)
		{
			if (!items.Remove(Name))
			{
				throw new ArgumentException("Property not found: " + Name);
			}
		}

		public void Refresh()
		{
		}
	}

	public class Property
	{
		internal Property(string Name, object Type, object Value)
		{
			this.Name = Name;
			this.Type = Type;
			this.Value = Value;
		}

		public string Name { get; private set; }
		public object Type { get; private set; }
		public object Value { get; set; }
	}
}
