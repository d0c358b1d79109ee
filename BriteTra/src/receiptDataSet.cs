using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace BriteTra
{
	[Serializable]
	[ToolboxItem(true)]
	[XmlSchemaProvider("GetTypedDataSetSchema")]
	[HelpKeyword("vs.data.DataSet")]
	[DesignerCategory("code")]
	[XmlRoot("receiptDataSet")]
	[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	public class receiptDataSet : DataSet
	{
		[Serializable]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		[XmlSchemaProvider("GetTypedTableSchema")]
		public class Re_MainDataTable : DataTable, IEnumerable
		{
			private DataColumn columnId;

			private DataColumn columnReCode;

			private DataColumn columnACoverId;

			private DataColumn columnComTaxRegNum;

			private DataColumn columnComName;

			private DataColumn columnRePaymentUnit;

			private DataColumn columnSumMoney;

			private DataColumn columnUserChineseName;

			private DataColumn columnReDate;

			private DataColumn columnCreateReDate;

			private DataColumn columnStatus;

			private DataColumn columnFreeDate;

			private DataColumn columnCheckDate;

			private DataColumn columnCheckNum;

			private DataColumn columncol1;

			private DataColumn columncol2;

			private DataColumn columncol3;

			private DataColumn columnSmallMoney;

			private DataColumn columnBigMoney;

			[DebuggerNonUserCode]
			public DataColumn IdColumn => columnId;

			[DebuggerNonUserCode]
			public DataColumn ReCodeColumn => columnReCode;

			[DebuggerNonUserCode]
			public DataColumn ACoverIdColumn => columnACoverId;

			[DebuggerNonUserCode]
			public DataColumn ComTaxRegNumColumn => columnComTaxRegNum;

			[DebuggerNonUserCode]
			public DataColumn ComNameColumn => columnComName;

			[DebuggerNonUserCode]
			public DataColumn RePaymentUnitColumn => columnRePaymentUnit;

			[DebuggerNonUserCode]
			public DataColumn SumMoneyColumn => columnSumMoney;

			[DebuggerNonUserCode]
			public DataColumn UserChineseNameColumn => columnUserChineseName;

			[DebuggerNonUserCode]
			public DataColumn ReDateColumn => columnReDate;

			[DebuggerNonUserCode]
			public DataColumn CreateReDateColumn => columnCreateReDate;

			[DebuggerNonUserCode]
			public DataColumn StatusColumn => columnStatus;

			[DebuggerNonUserCode]
			public DataColumn FreeDateColumn => columnFreeDate;

			[DebuggerNonUserCode]
			public DataColumn CheckDateColumn => columnCheckDate;

			[DebuggerNonUserCode]
			public DataColumn CheckNumColumn => columnCheckNum;

			[DebuggerNonUserCode]
			public DataColumn col1Column => columncol1;

			[DebuggerNonUserCode]
			public DataColumn col2Column => columncol2;

			[DebuggerNonUserCode]
			public DataColumn col3Column => columncol3;

			[DebuggerNonUserCode]
			public DataColumn SmallMoneyColumn => columnSmallMoney;

			[DebuggerNonUserCode]
			public DataColumn BigMoneyColumn => columnBigMoney;

			[DebuggerNonUserCode]
			[Browsable(false)]
			public int Count => base.Rows.Count;

			[DebuggerNonUserCode]
			public Re_MainRow this[int index] => (Re_MainRow)base.Rows[index];

			public event Re_MainRowChangeEventHandler Re_MainRowChanging;

			public event Re_MainRowChangeEventHandler Re_MainRowChanged;

			public event Re_MainRowChangeEventHandler Re_MainRowDeleting;

			public event Re_MainRowChangeEventHandler Re_MainRowDeleted;

			[DebuggerNonUserCode]
			public Re_MainDataTable()
			{
				base.TableName = "Re_Main";
				BeginInit();
				InitClass();
				EndInit();
			}

			[DebuggerNonUserCode]
			internal Re_MainDataTable(DataTable table)
			{
				base.TableName = table.TableName;
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
				{
					base.CaseSensitive = table.CaseSensitive;
				}
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
				{
					base.Locale = table.Locale;
				}
				if (table.Namespace != table.DataSet.Namespace)
				{
					base.Namespace = table.Namespace;
				}
				base.Prefix = table.Prefix;
				base.MinimumCapacity = table.MinimumCapacity;
			}

			[DebuggerNonUserCode]
			protected Re_MainDataTable(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
				InitVars();
			}

			[DebuggerNonUserCode]
			public virtual IEnumerator GetEnumerator()
			{
				return base.Rows.GetEnumerator();
			}

			[DebuggerNonUserCode]
			public override DataTable Clone()
			{
				Re_MainDataTable re_MainDataTable = (Re_MainDataTable)base.Clone();
				re_MainDataTable.InitVars();
				return re_MainDataTable;
			}

			[DebuggerNonUserCode]
			protected override DataTable CreateInstance()
			{
				return new Re_MainDataTable();
			}

			[DebuggerNonUserCode]
			internal void InitVars()
			{
				columnId = base.Columns["Id"];
				columnReCode = base.Columns["ReCode"];
				columnACoverId = base.Columns["ACoverId"];
				columnComTaxRegNum = base.Columns["ComTaxRegNum"];
				columnComName = base.Columns["ComName"];
				columnRePaymentUnit = base.Columns["RePaymentUnit"];
				columnSumMoney = base.Columns["SumMoney"];
				columnUserChineseName = base.Columns["UserChineseName"];
				columnReDate = base.Columns["ReDate"];
				columnCreateReDate = base.Columns["CreateReDate"];
				columnStatus = base.Columns["Status"];
				columnFreeDate = base.Columns["FreeDate"];
				columnCheckDate = base.Columns["CheckDate"];
				columnCheckNum = base.Columns["CheckNum"];
				columncol1 = base.Columns["col1"];
				columncol2 = base.Columns["col2"];
				columncol3 = base.Columns["col3"];
				columnSmallMoney = base.Columns["SmallMoney"];
				columnBigMoney = base.Columns["BigMoney"];
			}

			[DebuggerNonUserCode]
			private void InitClass()
			{
				columnId = new DataColumn("Id", typeof(int), null, MappingType.Element);
				base.Columns.Add(columnId);
				columnReCode = new DataColumn("ReCode", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnReCode);
				columnACoverId = new DataColumn("ACoverId", typeof(int), null, MappingType.Element);
				base.Columns.Add(columnACoverId);
				columnComTaxRegNum = new DataColumn("ComTaxRegNum", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnComTaxRegNum);
				columnComName = new DataColumn("ComName", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnComName);
				columnRePaymentUnit = new DataColumn("RePaymentUnit", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnRePaymentUnit);
				columnSumMoney = new DataColumn("SumMoney", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(columnSumMoney);
				columnUserChineseName = new DataColumn("UserChineseName", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnUserChineseName);
				columnReDate = new DataColumn("ReDate", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(columnReDate);
				columnCreateReDate = new DataColumn("CreateReDate", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(columnCreateReDate);
				columnStatus = new DataColumn("Status", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnStatus);
				columnFreeDate = new DataColumn("FreeDate", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(columnFreeDate);
				columnCheckDate = new DataColumn("CheckDate", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(columnCheckDate);
				columnCheckNum = new DataColumn("CheckNum", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnCheckNum);
				columncol1 = new DataColumn("col1", typeof(string), null, MappingType.Element);
				base.Columns.Add(columncol1);
				columncol2 = new DataColumn("col2", typeof(string), null, MappingType.Element);
				base.Columns.Add(columncol2);
				columncol3 = new DataColumn("col3", typeof(string), null, MappingType.Element);
				base.Columns.Add(columncol3);
				columnSmallMoney = new DataColumn("SmallMoney", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnSmallMoney);
				columnBigMoney = new DataColumn("BigMoney", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnBigMoney);
				columnId.AutoIncrement = true;
				columnReCode.MaxLength = 20;
				columnComTaxRegNum.MaxLength = 50;
				columnComName.MaxLength = 100;
				columnRePaymentUnit.MaxLength = 100;
				columnUserChineseName.MaxLength = 20;
				columnStatus.MaxLength = 50;
				columnCheckNum.MaxLength = 50;
				columncol1.MaxLength = 50;
				columncol2.MaxLength = 50;
				columncol3.MaxLength = 50;
			}

			[DebuggerNonUserCode]
			public Re_MainRow NewRe_MainRow()
			{
				return (Re_MainRow)NewRow();
			}

			[DebuggerNonUserCode]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new Re_MainRow(builder);
			}

			[DebuggerNonUserCode]
			protected override Type GetRowType()
			{
				return typeof(Re_MainRow);
			}

			[DebuggerNonUserCode]
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if (this.Re_MainRowChanged != null)
				{
					Re_MainRowChanged(this, new Re_MainRowChangeEvent((Re_MainRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if (this.Re_MainRowChanging != null)
				{
					Re_MainRowChanging(this, new Re_MainRowChangeEvent((Re_MainRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if (this.Re_MainRowDeleted != null)
				{
					Re_MainRowDeleted(this, new Re_MainRowChangeEvent((Re_MainRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if (this.Re_MainRowDeleting != null)
				{
					Re_MainRowDeleting(this, new Re_MainRowChangeEvent((Re_MainRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			public void AddRe_MainRow(Re_MainRow row)
			{
				base.Rows.Add(row);
			}

			[DebuggerNonUserCode]
			public Re_MainRow AddRe_MainRow(string ReCode, int ACoverId, string ComTaxRegNum, string ComName, string RePaymentUnit, decimal SumMoney, string UserChineseName, DateTime ReDate, DateTime CreateReDate, string Status, DateTime FreeDate, DateTime CheckDate, string CheckNum, string col1, string col2, string col3, string SmallMoney, string BigMoney)
			{
				Re_MainRow re_MainRow = (Re_MainRow)NewRow();
				re_MainRow.ItemArray = new object[19]
				{
					null,
					ReCode,
					ACoverId,
					ComTaxRegNum,
					ComName,
					RePaymentUnit,
					SumMoney,
					UserChineseName,
					ReDate,
					CreateReDate,
					Status,
					FreeDate,
					CheckDate,
					CheckNum,
					col1,
					col2,
					col3,
					SmallMoney,
					BigMoney
				};
				base.Rows.Add(re_MainRow);
				return re_MainRow;
			}

			[DebuggerNonUserCode]
			public void RemoveRe_MainRow(Re_MainRow row)
			{
				base.Rows.Remove(row);
			}

			[DebuggerNonUserCode]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
			{
				XmlSchemaComplexType xmlSchemaComplexType = new XmlSchemaComplexType();
				XmlSchemaSequence xmlSchemaSequence = new XmlSchemaSequence();
				receiptDataSet receiptDataSet = new receiptDataSet();
				XmlSchemaAny xmlSchemaAny = new XmlSchemaAny();
				xmlSchemaAny.Namespace = "http://www.w3.org/2001/XMLSchema";
				xmlSchemaAny.MinOccurs = new decimal(0.0);
				xmlSchemaAny.MaxOccurs = decimal.MaxValue;
				xmlSchemaAny.ProcessContents = XmlSchemaContentProcessing.Lax;
				xmlSchemaSequence.Items.Add(xmlSchemaAny);
				XmlSchemaAny xmlSchemaAny2 = new XmlSchemaAny();
				xmlSchemaAny2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				xmlSchemaAny2.MinOccurs = new decimal(1.0);
				xmlSchemaAny2.ProcessContents = XmlSchemaContentProcessing.Lax;
				xmlSchemaSequence.Items.Add(xmlSchemaAny2);
				XmlSchemaAttribute xmlSchemaAttribute = new XmlSchemaAttribute();
				xmlSchemaAttribute.Name = "namespace";
				xmlSchemaAttribute.FixedValue = receiptDataSet.Namespace;
				xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute);
				XmlSchemaAttribute xmlSchemaAttribute2 = new XmlSchemaAttribute();
				xmlSchemaAttribute2.Name = "tableTypeName";
				xmlSchemaAttribute2.FixedValue = "Re_MainDataTable";
				xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute2);
				xmlSchemaComplexType.Particle = xmlSchemaSequence;
				XmlSchema schemaSerializable = receiptDataSet.GetSchemaSerializable();
				if (xs.Contains(schemaSerializable.TargetNamespace))
				{
					MemoryStream memoryStream = new MemoryStream();
					MemoryStream memoryStream2 = new MemoryStream();
					try
					{
						XmlSchema xmlSchema = null;
						schemaSerializable.Write(memoryStream);
						IEnumerator enumerator = xs.Schemas(schemaSerializable.TargetNamespace).GetEnumerator();
						while (enumerator.MoveNext())
						{
							xmlSchema = (XmlSchema)enumerator.Current;
							memoryStream2.SetLength(0L);
							xmlSchema.Write(memoryStream2);
							if (memoryStream.Length != memoryStream2.Length)
							{
								continue;
							}
							memoryStream.Position = 0L;
							memoryStream2.Position = 0L;
							while (memoryStream.Position != memoryStream.Length && memoryStream.ReadByte() == memoryStream2.ReadByte())
							{
							}
							if (memoryStream.Position == memoryStream.Length)
							{
								return xmlSchemaComplexType;
							}
						}
					}
					finally
					{
						memoryStream?.Close();
						memoryStream2?.Close();
					}
				}
				xs.Add(schemaSerializable);
				return xmlSchemaComplexType;
			}
		}

		[Serializable]
		[XmlSchemaProvider("GetTypedTableSchema")]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class Re_Column_DetailDataTable : DataTable, IEnumerable
		{
			private DataColumn columnReId;

			private DataColumn columnContent;

			private DataColumn columnReceItemName;

			private DataColumn columnMoney;

			private DataColumn columnNote;

			private DataColumn columncol1;

			private DataColumn columncol2;

			private DataColumn columncol3;

			[DebuggerNonUserCode]
			public DataColumn ReIdColumn => columnReId;

			[DebuggerNonUserCode]
			public DataColumn ContentColumn => columnContent;

			[DebuggerNonUserCode]
			public DataColumn ReceItemNameColumn => columnReceItemName;

			[DebuggerNonUserCode]
			public DataColumn MoneyColumn => columnMoney;

			[DebuggerNonUserCode]
			public DataColumn NoteColumn => columnNote;

			[DebuggerNonUserCode]
			public DataColumn col1Column => columncol1;

			[DebuggerNonUserCode]
			public DataColumn col2Column => columncol2;

			[DebuggerNonUserCode]
			public DataColumn col3Column => columncol3;

			[Browsable(false)]
			[DebuggerNonUserCode]
			public int Count => base.Rows.Count;

			[DebuggerNonUserCode]
			public Re_Column_DetailRow this[int index] => (Re_Column_DetailRow)base.Rows[index];

			public event Re_Column_DetailRowChangeEventHandler Re_Column_DetailRowChanging;

			public event Re_Column_DetailRowChangeEventHandler Re_Column_DetailRowChanged;

			public event Re_Column_DetailRowChangeEventHandler Re_Column_DetailRowDeleting;

			public event Re_Column_DetailRowChangeEventHandler Re_Column_DetailRowDeleted;

			[DebuggerNonUserCode]
			public Re_Column_DetailDataTable()
			{
				base.TableName = "Re_Column_Detail";
				BeginInit();
				InitClass();
				EndInit();
			}

			[DebuggerNonUserCode]
			internal Re_Column_DetailDataTable(DataTable table)
			{
				base.TableName = table.TableName;
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
				{
					base.CaseSensitive = table.CaseSensitive;
				}
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
				{
					base.Locale = table.Locale;
				}
				if (table.Namespace != table.DataSet.Namespace)
				{
					base.Namespace = table.Namespace;
				}
				base.Prefix = table.Prefix;
				base.MinimumCapacity = table.MinimumCapacity;
			}

			[DebuggerNonUserCode]
			protected Re_Column_DetailDataTable(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
				InitVars();
			}

			[DebuggerNonUserCode]
			public virtual IEnumerator GetEnumerator()
			{
				return base.Rows.GetEnumerator();
			}

			[DebuggerNonUserCode]
			public override DataTable Clone()
			{
				Re_Column_DetailDataTable re_Column_DetailDataTable = (Re_Column_DetailDataTable)base.Clone();
				re_Column_DetailDataTable.InitVars();
				return re_Column_DetailDataTable;
			}

			[DebuggerNonUserCode]
			protected override DataTable CreateInstance()
			{
				return new Re_Column_DetailDataTable();
			}

			[DebuggerNonUserCode]
			internal void InitVars()
			{
				columnReId = base.Columns["ReId"];
				columnContent = base.Columns["Content"];
				columnReceItemName = base.Columns["ReceItemName"];
				columnMoney = base.Columns["Money"];
				columnNote = base.Columns["Note"];
				columncol1 = base.Columns["col1"];
				columncol2 = base.Columns["col2"];
				columncol3 = base.Columns["col3"];
			}

			[DebuggerNonUserCode]
			private void InitClass()
			{
				columnReId = new DataColumn("ReId", typeof(int), null, MappingType.Element);
				base.Columns.Add(columnReId);
				columnContent = new DataColumn("Content", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnContent);
				columnReceItemName = new DataColumn("ReceItemName", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnReceItemName);
				columnMoney = new DataColumn("Money", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(columnMoney);
				columnNote = new DataColumn("Note", typeof(string), null, MappingType.Element);
				base.Columns.Add(columnNote);
				columncol1 = new DataColumn("col1", typeof(string), null, MappingType.Element);
				base.Columns.Add(columncol1);
				columncol2 = new DataColumn("col2", typeof(string), null, MappingType.Element);
				base.Columns.Add(columncol2);
				columncol3 = new DataColumn("col3", typeof(string), null, MappingType.Element);
				base.Columns.Add(columncol3);
				columnContent.MaxLength = 100;
				columnReceItemName.MaxLength = 50;
				columnNote.MaxLength = 100;
				columncol1.MaxLength = 50;
				columncol2.MaxLength = 50;
				columncol3.MaxLength = 50;
			}

			[DebuggerNonUserCode]
			public Re_Column_DetailRow NewRe_Column_DetailRow()
			{
				return (Re_Column_DetailRow)NewRow();
			}

			[DebuggerNonUserCode]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new Re_Column_DetailRow(builder);
			}

			[DebuggerNonUserCode]
			protected override Type GetRowType()
			{
				return typeof(Re_Column_DetailRow);
			}

			[DebuggerNonUserCode]
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if (this.Re_Column_DetailRowChanged != null)
				{
					Re_Column_DetailRowChanged(this, new Re_Column_DetailRowChangeEvent((Re_Column_DetailRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if (this.Re_Column_DetailRowChanging != null)
				{
					Re_Column_DetailRowChanging(this, new Re_Column_DetailRowChangeEvent((Re_Column_DetailRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if (this.Re_Column_DetailRowDeleted != null)
				{
					Re_Column_DetailRowDeleted(this, new Re_Column_DetailRowChangeEvent((Re_Column_DetailRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if (this.Re_Column_DetailRowDeleting != null)
				{
					Re_Column_DetailRowDeleting(this, new Re_Column_DetailRowChangeEvent((Re_Column_DetailRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			public void AddRe_Column_DetailRow(Re_Column_DetailRow row)
			{
				base.Rows.Add(row);
			}

			[DebuggerNonUserCode]
			public Re_Column_DetailRow AddRe_Column_DetailRow(Re_MainRow parentRe_MainRowByRe_Main_Re_Column_Detail, string Content, string ReceItemName, decimal Money, string Note, string col1, string col2, string col3)
			{
				Re_Column_DetailRow re_Column_DetailRow = (Re_Column_DetailRow)NewRow();
				object[] columnValuesArray = new object[8]
				{
					null,
					Content,
					ReceItemName,
					Money,
					Note,
					col1,
					col2,
					col3
				};
				if (parentRe_MainRowByRe_Main_Re_Column_Detail != null)
				{
					columnValuesArray[0] = parentRe_MainRowByRe_Main_Re_Column_Detail[0];
				}
				re_Column_DetailRow.ItemArray = columnValuesArray;
				base.Rows.Add(re_Column_DetailRow);
				return re_Column_DetailRow;
			}

			[DebuggerNonUserCode]
			public void RemoveRe_Column_DetailRow(Re_Column_DetailRow row)
			{
				base.Rows.Remove(row);
			}

			[DebuggerNonUserCode]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
			{
				XmlSchemaComplexType xmlSchemaComplexType = new XmlSchemaComplexType();
				XmlSchemaSequence xmlSchemaSequence = new XmlSchemaSequence();
				receiptDataSet receiptDataSet = new receiptDataSet();
				XmlSchemaAny xmlSchemaAny = new XmlSchemaAny();
				xmlSchemaAny.Namespace = "http://www.w3.org/2001/XMLSchema";
				xmlSchemaAny.MinOccurs = new decimal(0.0);
				xmlSchemaAny.MaxOccurs = decimal.MaxValue;
				xmlSchemaAny.ProcessContents = XmlSchemaContentProcessing.Lax;
				xmlSchemaSequence.Items.Add(xmlSchemaAny);
				XmlSchemaAny xmlSchemaAny2 = new XmlSchemaAny();
				xmlSchemaAny2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				xmlSchemaAny2.MinOccurs = new decimal(1.0);
				xmlSchemaAny2.ProcessContents = XmlSchemaContentProcessing.Lax;
				xmlSchemaSequence.Items.Add(xmlSchemaAny2);
				XmlSchemaAttribute xmlSchemaAttribute = new XmlSchemaAttribute();
				xmlSchemaAttribute.Name = "namespace";
				xmlSchemaAttribute.FixedValue = receiptDataSet.Namespace;
				xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute);
				XmlSchemaAttribute xmlSchemaAttribute2 = new XmlSchemaAttribute();
				xmlSchemaAttribute2.Name = "tableTypeName";
				xmlSchemaAttribute2.FixedValue = "Re_Column_DetailDataTable";
				xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute2);
				xmlSchemaComplexType.Particle = xmlSchemaSequence;
				XmlSchema schemaSerializable = receiptDataSet.GetSchemaSerializable();
				if (xs.Contains(schemaSerializable.TargetNamespace))
				{
					MemoryStream memoryStream = new MemoryStream();
					MemoryStream memoryStream2 = new MemoryStream();
					try
					{
						XmlSchema xmlSchema = null;
						schemaSerializable.Write(memoryStream);
						IEnumerator enumerator = xs.Schemas(schemaSerializable.TargetNamespace).GetEnumerator();
						while (enumerator.MoveNext())
						{
							xmlSchema = (XmlSchema)enumerator.Current;
							memoryStream2.SetLength(0L);
							xmlSchema.Write(memoryStream2);
							if (memoryStream.Length != memoryStream2.Length)
							{
								continue;
							}
							memoryStream.Position = 0L;
							memoryStream2.Position = 0L;
							while (memoryStream.Position != memoryStream.Length && memoryStream.ReadByte() == memoryStream2.ReadByte())
							{
							}
							if (memoryStream.Position == memoryStream.Length)
							{
								return xmlSchemaComplexType;
							}
						}
					}
					finally
					{
						memoryStream?.Close();
						memoryStream2?.Close();
					}
				}
				xs.Add(schemaSerializable);
				return xmlSchemaComplexType;
			}
		}

		[Serializable]
		[XmlSchemaProvider("GetTypedTableSchema")]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class Re_BaseInfoDataTable : DataTable, IEnumerable
		{
			private DataColumn column会计起始日期;

			private DataColumn column会计结束日期;

			private DataColumn column单位名称;

			private DataColumn column操作员;

			private DataColumn column报表头;

			[DebuggerNonUserCode]
			public DataColumn 会计起始日期Column => column会计起始日期;

			[DebuggerNonUserCode]
			public DataColumn 会计结束日期Column => column会计结束日期;

			[DebuggerNonUserCode]
			public DataColumn 单位名称Column => column单位名称;

			[DebuggerNonUserCode]
			public DataColumn 操作员Column => column操作员;

			[DebuggerNonUserCode]
			public DataColumn 报表头Column => column报表头;

			[DebuggerNonUserCode]
			[Browsable(false)]
			public int Count => base.Rows.Count;

			[DebuggerNonUserCode]
			public Re_BaseInfoRow this[int index] => (Re_BaseInfoRow)base.Rows[index];

			public event Re_BaseInfoRowChangeEventHandler Re_BaseInfoRowChanging;

			public event Re_BaseInfoRowChangeEventHandler Re_BaseInfoRowChanged;

			public event Re_BaseInfoRowChangeEventHandler Re_BaseInfoRowDeleting;

			public event Re_BaseInfoRowChangeEventHandler Re_BaseInfoRowDeleted;

			[DebuggerNonUserCode]
			public Re_BaseInfoDataTable()
			{
				base.TableName = "Re_BaseInfo";
				BeginInit();
				InitClass();
				EndInit();
			}

			[DebuggerNonUserCode]
			internal Re_BaseInfoDataTable(DataTable table)
			{
				base.TableName = table.TableName;
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
				{
					base.CaseSensitive = table.CaseSensitive;
				}
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
				{
					base.Locale = table.Locale;
				}
				if (table.Namespace != table.DataSet.Namespace)
				{
					base.Namespace = table.Namespace;
				}
				base.Prefix = table.Prefix;
				base.MinimumCapacity = table.MinimumCapacity;
			}

			[DebuggerNonUserCode]
			protected Re_BaseInfoDataTable(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
				InitVars();
			}

			[DebuggerNonUserCode]
			public virtual IEnumerator GetEnumerator()
			{
				return base.Rows.GetEnumerator();
			}

			[DebuggerNonUserCode]
			public override DataTable Clone()
			{
				Re_BaseInfoDataTable re_BaseInfoDataTable = (Re_BaseInfoDataTable)base.Clone();
				re_BaseInfoDataTable.InitVars();
				return re_BaseInfoDataTable;
			}

			[DebuggerNonUserCode]
			protected override DataTable CreateInstance()
			{
				return new Re_BaseInfoDataTable();
			}

			[DebuggerNonUserCode]
			internal void InitVars()
			{
				column会计起始日期 = base.Columns["会计起始日期"];
				column会计结束日期 = base.Columns["会计结束日期"];
				column单位名称 = base.Columns["单位名称"];
				column操作员 = base.Columns["操作员"];
				column报表头 = base.Columns["报表头"];
			}

			[DebuggerNonUserCode]
			private void InitClass()
			{
				column会计起始日期 = new DataColumn("会计起始日期", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(column会计起始日期);
				column会计结束日期 = new DataColumn("会计结束日期", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(column会计结束日期);
				column单位名称 = new DataColumn("单位名称", typeof(string), null, MappingType.Element);
				base.Columns.Add(column单位名称);
				column操作员 = new DataColumn("操作员", typeof(string), null, MappingType.Element);
				base.Columns.Add(column操作员);
				column报表头 = new DataColumn("报表头", typeof(string), null, MappingType.Element);
				base.Columns.Add(column报表头);
			}

			[DebuggerNonUserCode]
			public Re_BaseInfoRow NewRe_BaseInfoRow()
			{
				return (Re_BaseInfoRow)NewRow();
			}

			[DebuggerNonUserCode]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new Re_BaseInfoRow(builder);
			}

			[DebuggerNonUserCode]
			protected override Type GetRowType()
			{
				return typeof(Re_BaseInfoRow);
			}

			[DebuggerNonUserCode]
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if (this.Re_BaseInfoRowChanged != null)
				{
					Re_BaseInfoRowChanged(this, new Re_BaseInfoRowChangeEvent((Re_BaseInfoRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if (this.Re_BaseInfoRowChanging != null)
				{
					Re_BaseInfoRowChanging(this, new Re_BaseInfoRowChangeEvent((Re_BaseInfoRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if (this.Re_BaseInfoRowDeleted != null)
				{
					Re_BaseInfoRowDeleted(this, new Re_BaseInfoRowChangeEvent((Re_BaseInfoRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if (this.Re_BaseInfoRowDeleting != null)
				{
					Re_BaseInfoRowDeleting(this, new Re_BaseInfoRowChangeEvent((Re_BaseInfoRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			public void AddRe_BaseInfoRow(Re_BaseInfoRow row)
			{
				base.Rows.Add(row);
			}

			[DebuggerNonUserCode]
			public Re_BaseInfoRow AddRe_BaseInfoRow(DateTime 会计起始日期, DateTime 会计结束日期, string 单位名称, string 操作员, string 报表头)
			{
				Re_BaseInfoRow re_BaseInfoRow = (Re_BaseInfoRow)NewRow();
				re_BaseInfoRow.ItemArray = new object[5] { 会计起始日期, 会计结束日期, 单位名称, 操作员, 报表头 };
				base.Rows.Add(re_BaseInfoRow);
				return re_BaseInfoRow;
			}

			[DebuggerNonUserCode]
			public void RemoveRe_BaseInfoRow(Re_BaseInfoRow row)
			{
				base.Rows.Remove(row);
			}

			[DebuggerNonUserCode]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
			{
				XmlSchemaComplexType xmlSchemaComplexType = new XmlSchemaComplexType();
				XmlSchemaSequence xmlSchemaSequence = new XmlSchemaSequence();
				receiptDataSet receiptDataSet = new receiptDataSet();
				XmlSchemaAny xmlSchemaAny = new XmlSchemaAny();
				xmlSchemaAny.Namespace = "http://www.w3.org/2001/XMLSchema";
				xmlSchemaAny.MinOccurs = new decimal(0.0);
				xmlSchemaAny.MaxOccurs = decimal.MaxValue;
				xmlSchemaAny.ProcessContents = XmlSchemaContentProcessing.Lax;
				xmlSchemaSequence.Items.Add(xmlSchemaAny);
				XmlSchemaAny xmlSchemaAny2 = new XmlSchemaAny();
				xmlSchemaAny2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				xmlSchemaAny2.MinOccurs = new decimal(1.0);
				xmlSchemaAny2.ProcessContents = XmlSchemaContentProcessing.Lax;
				xmlSchemaSequence.Items.Add(xmlSchemaAny2);
				XmlSchemaAttribute xmlSchemaAttribute = new XmlSchemaAttribute();
				xmlSchemaAttribute.Name = "namespace";
				xmlSchemaAttribute.FixedValue = receiptDataSet.Namespace;
				xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute);
				XmlSchemaAttribute xmlSchemaAttribute2 = new XmlSchemaAttribute();
				xmlSchemaAttribute2.Name = "tableTypeName";
				xmlSchemaAttribute2.FixedValue = "Re_BaseInfoDataTable";
				xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute2);
				xmlSchemaComplexType.Particle = xmlSchemaSequence;
				XmlSchema schemaSerializable = receiptDataSet.GetSchemaSerializable();
				if (xs.Contains(schemaSerializable.TargetNamespace))
				{
					MemoryStream memoryStream = new MemoryStream();
					MemoryStream memoryStream2 = new MemoryStream();
					try
					{
						XmlSchema xmlSchema = null;
						schemaSerializable.Write(memoryStream);
						IEnumerator enumerator = xs.Schemas(schemaSerializable.TargetNamespace).GetEnumerator();
						while (enumerator.MoveNext())
						{
							xmlSchema = (XmlSchema)enumerator.Current;
							memoryStream2.SetLength(0L);
							xmlSchema.Write(memoryStream2);
							if (memoryStream.Length != memoryStream2.Length)
							{
								continue;
							}
							memoryStream.Position = 0L;
							memoryStream2.Position = 0L;
							while (memoryStream.Position != memoryStream.Length && memoryStream.ReadByte() == memoryStream2.ReadByte())
							{
							}
							if (memoryStream.Position == memoryStream.Length)
							{
								return xmlSchemaComplexType;
							}
						}
					}
					finally
					{
						memoryStream?.Close();
						memoryStream2?.Close();
					}
				}
				xs.Add(schemaSerializable);
				return xmlSchemaComplexType;
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class Re_MainRow : DataRow
		{
			private Re_MainDataTable tableRe_Main;

			[DebuggerNonUserCode]
			public int Id
			{
				get
				{
					try
					{
						return (int)base[tableRe_Main.IdColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Id' in table 'Re_Main' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Main.IdColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string ReCode
			{
				get
				{
					try
					{
						return (string)base[tableRe_Main.ReCodeColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'ReCode' in table 'Re_Main' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Main.ReCodeColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public int ACoverId
			{
				get
				{
					try
					{
						return (int)base[tableRe_Main.ACoverIdColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'ACoverId' in table 'Re_Main' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Main.ACoverIdColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string ComTaxRegNum
			{
				get
				{
					try
					{
						return (string)base[tableRe_Main.ComTaxRegNumColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'ComTaxRegNum' in table 'Re_Main' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Main.ComTaxRegNumColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string ComName
			{
				get
				{
					try
					{
						return (string)base[tableRe_Main.ComNameColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'ComName' in table 'Re_Main' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Main.ComNameColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string RePaymentUnit
			{
				get
				{
					try
					{
						return (string)base[tableRe_Main.RePaymentUnitColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'RePaymentUnit' in table 'Re_Main' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Main.RePaymentUnitColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public decimal SumMoney
			{
				get
				{
					try
					{
						return (decimal)base[tableRe_Main.SumMoneyColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'SumMoney' in table 'Re_Main' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Main.SumMoneyColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string UserChineseName
			{
				get
				{
					try
					{
						return (string)base[tableRe_Main.UserChineseNameColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'UserChineseName' in table 'Re_Main' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Main.UserChineseNameColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public DateTime ReDate
			{
				get
				{
					try
					{
						return (DateTime)base[tableRe_Main.ReDateColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'ReDate' in table 'Re_Main' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Main.ReDateColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public DateTime CreateReDate
			{
				get
				{
					try
					{
						return (DateTime)base[tableRe_Main.CreateReDateColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'CreateReDate' in table 'Re_Main' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Main.CreateReDateColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string Status
			{
				get
				{
					try
					{
						return (string)base[tableRe_Main.StatusColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Status' in table 'Re_Main' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Main.StatusColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public DateTime FreeDate
			{
				get
				{
					try
					{
						return (DateTime)base[tableRe_Main.FreeDateColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'FreeDate' in table 'Re_Main' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Main.FreeDateColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public DateTime CheckDate
			{
				get
				{
					try
					{
						return (DateTime)base[tableRe_Main.CheckDateColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'CheckDate' in table 'Re_Main' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Main.CheckDateColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string CheckNum
			{
				get
				{
					try
					{
						return (string)base[tableRe_Main.CheckNumColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'CheckNum' in table 'Re_Main' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Main.CheckNumColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string col1
			{
				get
				{
					try
					{
						return (string)base[tableRe_Main.col1Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'col1' in table 'Re_Main' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Main.col1Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public string col2
			{
				get
				{
					try
					{
						return (string)base[tableRe_Main.col2Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'col2' in table 'Re_Main' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Main.col2Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public string col3
			{
				get
				{
					try
					{
						return (string)base[tableRe_Main.col3Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'col3' in table 'Re_Main' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Main.col3Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public string SmallMoney
			{
				get
				{
					try
					{
						return (string)base[tableRe_Main.SmallMoneyColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'SmallMoney' in table 'Re_Main' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Main.SmallMoneyColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string BigMoney
			{
				get
				{
					try
					{
						return (string)base[tableRe_Main.BigMoneyColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'BigMoney' in table 'Re_Main' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Main.BigMoneyColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			internal Re_MainRow(DataRowBuilder rb)
				: base(rb)
			{
				tableRe_Main = (Re_MainDataTable)base.Table;
			}

			[DebuggerNonUserCode]
			public bool IsIdNull()
			{
				return IsNull(tableRe_Main.IdColumn);
			}

			[DebuggerNonUserCode]
			public void SetIdNull()
			{
				base[tableRe_Main.IdColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsReCodeNull()
			{
				return IsNull(tableRe_Main.ReCodeColumn);
			}

			[DebuggerNonUserCode]
			public void SetReCodeNull()
			{
				base[tableRe_Main.ReCodeColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsACoverIdNull()
			{
				return IsNull(tableRe_Main.ACoverIdColumn);
			}

			[DebuggerNonUserCode]
			public void SetACoverIdNull()
			{
				base[tableRe_Main.ACoverIdColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsComTaxRegNumNull()
			{
				return IsNull(tableRe_Main.ComTaxRegNumColumn);
			}

			[DebuggerNonUserCode]
			public void SetComTaxRegNumNull()
			{
				base[tableRe_Main.ComTaxRegNumColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsComNameNull()
			{
				return IsNull(tableRe_Main.ComNameColumn);
			}

			[DebuggerNonUserCode]
			public void SetComNameNull()
			{
				base[tableRe_Main.ComNameColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsRePaymentUnitNull()
			{
				return IsNull(tableRe_Main.RePaymentUnitColumn);
			}

			[DebuggerNonUserCode]
			public void SetRePaymentUnitNull()
			{
				base[tableRe_Main.RePaymentUnitColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsSumMoneyNull()
			{
				return IsNull(tableRe_Main.SumMoneyColumn);
			}

			[DebuggerNonUserCode]
			public void SetSumMoneyNull()
			{
				base[tableRe_Main.SumMoneyColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsUserChineseNameNull()
			{
				return IsNull(tableRe_Main.UserChineseNameColumn);
			}

			[DebuggerNonUserCode]
			public void SetUserChineseNameNull()
			{
				base[tableRe_Main.UserChineseNameColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsReDateNull()
			{
				return IsNull(tableRe_Main.ReDateColumn);
			}

			[DebuggerNonUserCode]
			public void SetReDateNull()
			{
				base[tableRe_Main.ReDateColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsCreateReDateNull()
			{
				return IsNull(tableRe_Main.CreateReDateColumn);
			}

			[DebuggerNonUserCode]
			public void SetCreateReDateNull()
			{
				base[tableRe_Main.CreateReDateColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsStatusNull()
			{
				return IsNull(tableRe_Main.StatusColumn);
			}

			[DebuggerNonUserCode]
			public void SetStatusNull()
			{
				base[tableRe_Main.StatusColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsFreeDateNull()
			{
				return IsNull(tableRe_Main.FreeDateColumn);
			}

			[DebuggerNonUserCode]
			public void SetFreeDateNull()
			{
				base[tableRe_Main.FreeDateColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsCheckDateNull()
			{
				return IsNull(tableRe_Main.CheckDateColumn);
			}

			[DebuggerNonUserCode]
			public void SetCheckDateNull()
			{
				base[tableRe_Main.CheckDateColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsCheckNumNull()
			{
				return IsNull(tableRe_Main.CheckNumColumn);
			}

			[DebuggerNonUserCode]
			public void SetCheckNumNull()
			{
				base[tableRe_Main.CheckNumColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Iscol1Null()
			{
				return IsNull(tableRe_Main.col1Column);
			}

			[DebuggerNonUserCode]
			public void Setcol1Null()
			{
				base[tableRe_Main.col1Column] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Iscol2Null()
			{
				return IsNull(tableRe_Main.col2Column);
			}

			[DebuggerNonUserCode]
			public void Setcol2Null()
			{
				base[tableRe_Main.col2Column] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Iscol3Null()
			{
				return IsNull(tableRe_Main.col3Column);
			}

			[DebuggerNonUserCode]
			public void Setcol3Null()
			{
				base[tableRe_Main.col3Column] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsSmallMoneyNull()
			{
				return IsNull(tableRe_Main.SmallMoneyColumn);
			}

			[DebuggerNonUserCode]
			public void SetSmallMoneyNull()
			{
				base[tableRe_Main.SmallMoneyColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsBigMoneyNull()
			{
				return IsNull(tableRe_Main.BigMoneyColumn);
			}

			[DebuggerNonUserCode]
			public void SetBigMoneyNull()
			{
				base[tableRe_Main.BigMoneyColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public Re_Column_DetailRow[] GetRe_Column_DetailRows()
			{
				if (Table.ChildRelations["Re_Main_Re_Column_Detail"] == null)
				{
					return new Re_Column_DetailRow[0];
				}
				return (Re_Column_DetailRow[])GetChildRows(Table.ChildRelations["Re_Main_Re_Column_Detail"]);
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class Re_Column_DetailRow : DataRow
		{
			private Re_Column_DetailDataTable tableRe_Column_Detail;

			[DebuggerNonUserCode]
			public int ReId
			{
				get
				{
					try
					{
						return (int)base[tableRe_Column_Detail.ReIdColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'ReId' in table 'Re_Column_Detail' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Column_Detail.ReIdColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string Content
			{
				get
				{
					try
					{
						return (string)base[tableRe_Column_Detail.ContentColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Content' in table 'Re_Column_Detail' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Column_Detail.ContentColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string ReceItemName
			{
				get
				{
					try
					{
						return (string)base[tableRe_Column_Detail.ReceItemNameColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'ReceItemName' in table 'Re_Column_Detail' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Column_Detail.ReceItemNameColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public decimal Money
			{
				get
				{
					try
					{
						return (decimal)base[tableRe_Column_Detail.MoneyColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Money' in table 'Re_Column_Detail' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Column_Detail.MoneyColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string Note
			{
				get
				{
					try
					{
						return (string)base[tableRe_Column_Detail.NoteColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'Note' in table 'Re_Column_Detail' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Column_Detail.NoteColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string col1
			{
				get
				{
					try
					{
						return (string)base[tableRe_Column_Detail.col1Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'col1' in table 'Re_Column_Detail' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Column_Detail.col1Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public string col2
			{
				get
				{
					try
					{
						return (string)base[tableRe_Column_Detail.col2Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'col2' in table 'Re_Column_Detail' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Column_Detail.col2Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public string col3
			{
				get
				{
					try
					{
						return (string)base[tableRe_Column_Detail.col3Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column 'col3' in table 'Re_Column_Detail' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_Column_Detail.col3Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public Re_MainRow Re_MainRow
			{
				get
				{
					return (Re_MainRow)GetParentRow(Table.ParentRelations["Re_Main_Re_Column_Detail"]);
				}
				set
				{
					SetParentRow(value, Table.ParentRelations["Re_Main_Re_Column_Detail"]);
				}
			}

			[DebuggerNonUserCode]
			internal Re_Column_DetailRow(DataRowBuilder rb)
				: base(rb)
			{
				tableRe_Column_Detail = (Re_Column_DetailDataTable)base.Table;
			}

			[DebuggerNonUserCode]
			public bool IsReIdNull()
			{
				return IsNull(tableRe_Column_Detail.ReIdColumn);
			}

			[DebuggerNonUserCode]
			public void SetReIdNull()
			{
				base[tableRe_Column_Detail.ReIdColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsContentNull()
			{
				return IsNull(tableRe_Column_Detail.ContentColumn);
			}

			[DebuggerNonUserCode]
			public void SetContentNull()
			{
				base[tableRe_Column_Detail.ContentColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsReceItemNameNull()
			{
				return IsNull(tableRe_Column_Detail.ReceItemNameColumn);
			}

			[DebuggerNonUserCode]
			public void SetReceItemNameNull()
			{
				base[tableRe_Column_Detail.ReceItemNameColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsMoneyNull()
			{
				return IsNull(tableRe_Column_Detail.MoneyColumn);
			}

			[DebuggerNonUserCode]
			public void SetMoneyNull()
			{
				base[tableRe_Column_Detail.MoneyColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IsNoteNull()
			{
				return IsNull(tableRe_Column_Detail.NoteColumn);
			}

			[DebuggerNonUserCode]
			public void SetNoteNull()
			{
				base[tableRe_Column_Detail.NoteColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Iscol1Null()
			{
				return IsNull(tableRe_Column_Detail.col1Column);
			}

			[DebuggerNonUserCode]
			public void Setcol1Null()
			{
				base[tableRe_Column_Detail.col1Column] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Iscol2Null()
			{
				return IsNull(tableRe_Column_Detail.col2Column);
			}

			[DebuggerNonUserCode]
			public void Setcol2Null()
			{
				base[tableRe_Column_Detail.col2Column] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Iscol3Null()
			{
				return IsNull(tableRe_Column_Detail.col3Column);
			}

			[DebuggerNonUserCode]
			public void Setcol3Null()
			{
				base[tableRe_Column_Detail.col3Column] = Convert.DBNull;
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class Re_BaseInfoRow : DataRow
		{
			private Re_BaseInfoDataTable tableRe_BaseInfo;

			[DebuggerNonUserCode]
			public DateTime 会计起始日期
			{
				get
				{
					try
					{
						return (DateTime)base[tableRe_BaseInfo.会计起始日期Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column '会计起始日期' in table 'Re_BaseInfo' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_BaseInfo.会计起始日期Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public DateTime 会计结束日期
			{
				get
				{
					try
					{
						return (DateTime)base[tableRe_BaseInfo.会计结束日期Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column '会计结束日期' in table 'Re_BaseInfo' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_BaseInfo.会计结束日期Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public string 单位名称
			{
				get
				{
					try
					{
						return (string)base[tableRe_BaseInfo.单位名称Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column '单位名称' in table 'Re_BaseInfo' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_BaseInfo.单位名称Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public string 操作员
			{
				get
				{
					try
					{
						return (string)base[tableRe_BaseInfo.操作员Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column '操作员' in table 'Re_BaseInfo' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_BaseInfo.操作员Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public string 报表头
			{
				get
				{
					try
					{
						return (string)base[tableRe_BaseInfo.报表头Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("The value for column '报表头' in table 'Re_BaseInfo' is DBNull.", innerException);
					}
				}
				set
				{
					base[tableRe_BaseInfo.报表头Column] = value;
				}
			}

			[DebuggerNonUserCode]
			internal Re_BaseInfoRow(DataRowBuilder rb)
				: base(rb)
			{
				tableRe_BaseInfo = (Re_BaseInfoDataTable)base.Table;
			}

			[DebuggerNonUserCode]
			public bool Is会计起始日期Null()
			{
				return IsNull(tableRe_BaseInfo.会计起始日期Column);
			}

			[DebuggerNonUserCode]
			public void Set会计起始日期Null()
			{
				base[tableRe_BaseInfo.会计起始日期Column] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Is会计结束日期Null()
			{
				return IsNull(tableRe_BaseInfo.会计结束日期Column);
			}

			[DebuggerNonUserCode]
			public void Set会计结束日期Null()
			{
				base[tableRe_BaseInfo.会计结束日期Column] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Is单位名称Null()
			{
				return IsNull(tableRe_BaseInfo.单位名称Column);
			}

			[DebuggerNonUserCode]
			public void Set单位名称Null()
			{
				base[tableRe_BaseInfo.单位名称Column] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Is操作员Null()
			{
				return IsNull(tableRe_BaseInfo.操作员Column);
			}

			[DebuggerNonUserCode]
			public void Set操作员Null()
			{
				base[tableRe_BaseInfo.操作员Column] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Is报表头Null()
			{
				return IsNull(tableRe_BaseInfo.报表头Column);
			}

			[DebuggerNonUserCode]
			public void Set报表头Null()
			{
				base[tableRe_BaseInfo.报表头Column] = Convert.DBNull;
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class Re_MainRowChangeEvent : EventArgs
		{
			private Re_MainRow eventRow;

			private DataRowAction eventAction;

			[DebuggerNonUserCode]
			public Re_MainRow Row => eventRow;

			[DebuggerNonUserCode]
			public DataRowAction Action => eventAction;

			[DebuggerNonUserCode]
			public Re_MainRowChangeEvent(Re_MainRow row, DataRowAction action)
			{
				eventRow = row;
				eventAction = action;
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class Re_Column_DetailRowChangeEvent : EventArgs
		{
			private Re_Column_DetailRow eventRow;

			private DataRowAction eventAction;

			[DebuggerNonUserCode]
			public Re_Column_DetailRow Row => eventRow;

			[DebuggerNonUserCode]
			public DataRowAction Action => eventAction;

			[DebuggerNonUserCode]
			public Re_Column_DetailRowChangeEvent(Re_Column_DetailRow row, DataRowAction action)
			{
				eventRow = row;
				eventAction = action;
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class Re_BaseInfoRowChangeEvent : EventArgs
		{
			private Re_BaseInfoRow eventRow;

			private DataRowAction eventAction;

			[DebuggerNonUserCode]
			public Re_BaseInfoRow Row => eventRow;

			[DebuggerNonUserCode]
			public DataRowAction Action => eventAction;

			[DebuggerNonUserCode]
			public Re_BaseInfoRowChangeEvent(Re_BaseInfoRow row, DataRowAction action)
			{
				eventRow = row;
				eventAction = action;
			}
		}

		public delegate void Re_BaseInfoRowChangeEventHandler(object sender, Re_BaseInfoRowChangeEvent e);

		public delegate void Re_Column_DetailRowChangeEventHandler(object sender, Re_Column_DetailRowChangeEvent e);

		public delegate void Re_MainRowChangeEventHandler(object sender, Re_MainRowChangeEvent e);

		private Re_MainDataTable tableRe_Main;

		private Re_Column_DetailDataTable tableRe_Column_Detail;

		private Re_BaseInfoDataTable tableRe_BaseInfo;

		private DataRelation relationRe_Main_Re_Column_Detail;

		private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

		[DebuggerNonUserCode]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Re_MainDataTable Re_Main => tableRe_Main;

		[DebuggerNonUserCode]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Re_Column_DetailDataTable Re_Column_Detail => tableRe_Column_Detail;

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[DebuggerNonUserCode]
		public Re_BaseInfoDataTable Re_BaseInfo => tableRe_BaseInfo;

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DebuggerNonUserCode]
		public override SchemaSerializationMode SchemaSerializationMode
		{
			get
			{
				return _schemaSerializationMode;
			}
			set
			{
				_schemaSerializationMode = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DebuggerNonUserCode]
		public new DataTableCollection Tables => base.Tables;

		[DebuggerNonUserCode]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new DataRelationCollection Relations => base.Relations;

		[DebuggerNonUserCode]
		public receiptDataSet()
		{
			BeginInit();
			InitClass();
			CollectionChangeEventHandler schemaChangedHandler = SchemaChanged;
			base.Tables.CollectionChanged += schemaChangedHandler;
			base.Relations.CollectionChanged += schemaChangedHandler;
			EndInit();
		}

		[DebuggerNonUserCode]
		protected receiptDataSet(SerializationInfo info, StreamingContext context)
			: base(info, context, false)
		{
			if (IsBinarySerialized(info, context))
			{
				InitVars(false);
				CollectionChangeEventHandler binarySchemaChangedHandler = SchemaChanged;
				base.Tables.CollectionChanged += binarySchemaChangedHandler;
				base.Relations.CollectionChanged += binarySchemaChangedHandler;
				return;
			}
			string strSchema = (string)info.GetValue("XmlSchema", typeof(string));
			if (DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)
			{
				DataSet dataSet = new DataSet();
				dataSet.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
				if (dataSet.Tables["Re_Main"] != null)
				{
					base.Tables.Add(new Re_MainDataTable(dataSet.Tables["Re_Main"]));
				}
				if (dataSet.Tables["Re_Column_Detail"] != null)
				{
					base.Tables.Add(new Re_Column_DetailDataTable(dataSet.Tables["Re_Column_Detail"]));
				}
				if (dataSet.Tables["Re_BaseInfo"] != null)
				{
					base.Tables.Add(new Re_BaseInfoDataTable(dataSet.Tables["Re_BaseInfo"]));
				}
				base.DataSetName = dataSet.DataSetName;
				base.Prefix = dataSet.Prefix;
				base.Namespace = dataSet.Namespace;
				base.Locale = dataSet.Locale;
				base.CaseSensitive = dataSet.CaseSensitive;
				base.EnforceConstraints = dataSet.EnforceConstraints;
				Merge(dataSet, false, MissingSchemaAction.Add);
				InitVars();
			}
			else
			{
				ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
			}
			GetSerializationData(info, context);
			CollectionChangeEventHandler schemaChangedHandler = SchemaChanged;
			base.Tables.CollectionChanged += schemaChangedHandler;
			Relations.CollectionChanged += schemaChangedHandler;
		}

		[DebuggerNonUserCode]
		protected override void InitializeDerivedDataSet()
		{
			BeginInit();
			InitClass();
			EndInit();
		}

		[DebuggerNonUserCode]
		public override DataSet Clone()
		{
			receiptDataSet clone = (receiptDataSet)base.Clone();
			clone.InitVars();
			clone.SchemaSerializationMode = SchemaSerializationMode;
			return clone;
		}

		[DebuggerNonUserCode]
		protected override bool ShouldSerializeTables()
		{
			return false;
		}

		[DebuggerNonUserCode]
		protected override bool ShouldSerializeRelations()
		{
			return false;
		}

		[DebuggerNonUserCode]
		protected override void ReadXmlSerializable(XmlReader reader)
		{
			if (DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)
			{
				Reset();
				DataSet dataSet = new DataSet();
				dataSet.ReadXml(reader);
				if (dataSet.Tables["Re_Main"] != null)
				{
					base.Tables.Add(new Re_MainDataTable(dataSet.Tables["Re_Main"]));
				}
				if (dataSet.Tables["Re_Column_Detail"] != null)
				{
					base.Tables.Add(new Re_Column_DetailDataTable(dataSet.Tables["Re_Column_Detail"]));
				}
				if (dataSet.Tables["Re_BaseInfo"] != null)
				{
					base.Tables.Add(new Re_BaseInfoDataTable(dataSet.Tables["Re_BaseInfo"]));
				}
				base.DataSetName = dataSet.DataSetName;
				base.Prefix = dataSet.Prefix;
				base.Namespace = dataSet.Namespace;
				base.Locale = dataSet.Locale;
				base.CaseSensitive = dataSet.CaseSensitive;
				base.EnforceConstraints = dataSet.EnforceConstraints;
				Merge(dataSet, false, MissingSchemaAction.Add);
				InitVars();
			}
			else
			{
				ReadXml(reader);
				InitVars();
			}
		}

		[DebuggerNonUserCode]
		protected override XmlSchema GetSchemaSerializable()
		{
			MemoryStream memoryStream = new MemoryStream();
			WriteXmlSchema(new XmlTextWriter(memoryStream, null));
			memoryStream.Position = 0L;
			return XmlSchema.Read(new XmlTextReader(memoryStream), null);
		}

		[DebuggerNonUserCode]
		internal void InitVars()
		{
			InitVars(true);
		}

		[DebuggerNonUserCode]
		internal void InitVars(bool initTable)
		{
			tableRe_Main = (Re_MainDataTable)base.Tables["Re_Main"];
			if (initTable && tableRe_Main != null)
			{
				tableRe_Main.InitVars();
			}
			tableRe_Column_Detail = (Re_Column_DetailDataTable)base.Tables["Re_Column_Detail"];
			if (initTable && tableRe_Column_Detail != null)
			{
				tableRe_Column_Detail.InitVars();
			}
			tableRe_BaseInfo = (Re_BaseInfoDataTable)base.Tables["Re_BaseInfo"];
			if (initTable && tableRe_BaseInfo != null)
			{
				tableRe_BaseInfo.InitVars();
			}
			relationRe_Main_Re_Column_Detail = Relations["Re_Main_Re_Column_Detail"];
		}

		[DebuggerNonUserCode]
		private void InitClass()
		{
			base.DataSetName = "receiptDataSet";
			base.Prefix = "";
			base.Namespace = "http://tempuri.org/receiptDataSet.xsd";
			base.EnforceConstraints = true;
			SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			tableRe_Main = new Re_MainDataTable();
			base.Tables.Add(tableRe_Main);
			tableRe_Column_Detail = new Re_Column_DetailDataTable();
			base.Tables.Add(tableRe_Column_Detail);
			tableRe_BaseInfo = new Re_BaseInfoDataTable();
			base.Tables.Add(tableRe_BaseInfo);
			relationRe_Main_Re_Column_Detail = new DataRelation("Re_Main_Re_Column_Detail", new DataColumn[1] { tableRe_Main.IdColumn }, new DataColumn[1] { tableRe_Column_Detail.ReIdColumn }, createConstraints: false);
			Relations.Add(relationRe_Main_Re_Column_Detail);
		}

		[DebuggerNonUserCode]
		private bool ShouldSerializeRe_Main()
		{
			return false;
		}

		[DebuggerNonUserCode]
		private bool ShouldSerializeRe_Column_Detail()
		{
			return false;
		}

		[DebuggerNonUserCode]
		private bool ShouldSerializeRe_BaseInfo()
		{
			return false;
		}

		[DebuggerNonUserCode]
		private void SchemaChanged(object sender, CollectionChangeEventArgs e)
		{
			if (e.Action == CollectionChangeAction.Remove)
			{
				InitVars();
			}
		}

		[DebuggerNonUserCode]
		public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
		{
			receiptDataSet receiptDataSet = new receiptDataSet();
			XmlSchemaComplexType xmlSchemaComplexType = new XmlSchemaComplexType();
			XmlSchemaSequence xmlSchemaSequence = new XmlSchemaSequence();
			XmlSchemaAny xmlSchemaAny = new XmlSchemaAny();
			xmlSchemaAny.Namespace = receiptDataSet.Namespace;
			xmlSchemaSequence.Items.Add(xmlSchemaAny);
			xmlSchemaComplexType.Particle = xmlSchemaSequence;
			XmlSchema schemaSerializable = receiptDataSet.GetSchemaSerializable();
			if (xs.Contains(schemaSerializable.TargetNamespace))
			{
				MemoryStream memoryStream = new MemoryStream();
				MemoryStream memoryStream2 = new MemoryStream();
				try
				{
					XmlSchema xmlSchema = null;
					schemaSerializable.Write(memoryStream);
					IEnumerator enumerator = xs.Schemas(schemaSerializable.TargetNamespace).GetEnumerator();
					while (enumerator.MoveNext())
					{
						xmlSchema = (XmlSchema)enumerator.Current;
						memoryStream2.SetLength(0L);
						xmlSchema.Write(memoryStream2);
						if (memoryStream.Length != memoryStream2.Length)
						{
							continue;
						}
						memoryStream.Position = 0L;
						memoryStream2.Position = 0L;
						while (memoryStream.Position != memoryStream.Length && memoryStream.ReadByte() == memoryStream2.ReadByte())
						{
						}
						if (memoryStream.Position == memoryStream.Length)
						{
							return xmlSchemaComplexType;
						}
					}
				}
				finally
				{
					memoryStream?.Close();
					memoryStream2?.Close();
				}
			}
			xs.Add(schemaSerializable);
			return xmlSchemaComplexType;
		}
	}
}
