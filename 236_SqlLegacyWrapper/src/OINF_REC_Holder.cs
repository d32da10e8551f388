/*
 * Holds one oinf_rec as managed fields. ReadFrom copies the record in, turning row and col into
 * unsigned values and the text into a new ANSI buffer. WriteTo writes the fields back and copies
 * the text with a limit of 31.
 */
using Jalnora.Udm.Framework;
using System.Xml.Serialization;
using EvvoVo;

class OINF_REC_Holder
{
	unsafe public void ReadFrom(oinf_rec* pRecord)
	{
		obj_class = pRecord->recordId;
		obj_id = pRecord->objectId;
		info_type = pRecord->objectInfo_type;
		row = (uint)pRecord->row;
		col = (uint)pRecord->col;
		scr_att = pRecord->attriId;
		token_type = pRecord->token_type;
		value = new String2Char(new string(pRecord->st_value));
	}

	unsafe public void WriteTo(oinf_rec* pRecord)
	{
		pRecord->recordId = obj_class;
		pRecord->objectId = obj_id;
		pRecord->objectInfo_type = info_type;
		pRecord->row = (int)row;
		pRecord->col = (int)col;
		pRecord->attriId = scr_att;
		pRecord->token_type = token_type;
		// The String2Char is converted implicitly to the pointer for strncpy, so value must not
		// have been disposed yet.
		Module1.strncpy(pRecord->st_value, value, 31);
	}

	public int obj_class;
	public int obj_id;
	public byte info_type;
	public uint row;
	public uint col;
	public int scr_att;
	public byte token_type;
	public String2Char value;
}
