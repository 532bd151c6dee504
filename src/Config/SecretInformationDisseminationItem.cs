/*
 * Keeps one secret-information dissemination row as readonly fields, copied from twenty-three
 * constructor arguments by position with no checks. The four short arrays are kept by reference.
 * Readonly stops the field from being reassigned but not the array elements from being written, so
 * a caller that edits an array later changes this row too.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class SecretInformationDisseminationItem
	{
		public readonly short TemplateId;
		public readonly int Value1;
		public readonly int Value2;
		public readonly int Value3;
		public readonly int Value4;
		public readonly int Value5;
		public readonly int Value6;
		public readonly short[] Weights1;
		public readonly short[] Weights2;
		public readonly int Value9;
		public readonly int Value10;
		public readonly int Value11;
		public readonly int Value12;
		public readonly int Value13;
		public readonly int Value14;
		public readonly int Value15;
		public readonly int Value16;
		public readonly int Change17;
		public readonly int Change18;
		public readonly int Change19;
		public readonly int Change20;
		public readonly short[] Weights3;
		public readonly short[] Weights4;

		/// <summary>
		/// arg7 and arg8 fill Weights1 and Weights2, and arg21 and arg22 fill Weights3 and
		/// Weights4. Every other argument index matches the number in its field name: arg13 goes to
		/// Value13 and arg19 to Change19.
		/// </summary>
		public SecretInformationDisseminationItem(short arg0, int arg1, int arg2, int arg3, int arg4, int arg5, int arg6, short[] arg7, short[] arg8, int arg9, int arg10, int arg11, int arg12, int arg13, int arg14, int arg15, int arg16, int arg17, int arg18, int arg19, int arg20, short[] arg21, short[] arg22)
		{
			TemplateId = arg0;
			Value1 = arg1;
			Value2 = arg2;
			Value3 = arg3;
			Value4 = arg4;
			Value5 = arg5;
			Value6 = arg6;
			Weights1 = arg7;
			Weights2 = arg8;
			Value9 = arg9;
			Value10 = arg10;
			Value11 = arg11;
			Value12 = arg12;
			Value13 = arg13;
			Value14 = arg14;
			Value15 = arg15;
			Value16 = arg16;
			Change17 = arg17;
			Change18 = arg18;
			Change19 = arg19;
			Change20 = arg20;
			Weights3 = arg21;
			Weights4 = arg22;
		}
	}
}
