/*
 * Copies the table id, position, status and source of a TBATT_FLSTR record into fields and back.
 * WriteTo leaves the record's other fields, such as attribute_id, as they were.
 */
using Jalnora.Common.Helpers.Structures;

class TBA_REC_Holder
{
	unsafe public void ReadFrom(TBATT_FLSTR* pRecord)
	{
		table_id = pRecord->table_id;
		position_rcfd = pRecord->position;
		status = pRecord->att_status;
		source = pRecord->att_source;
	}

	unsafe public void WriteTo(TBATT_FLSTR* pRecord)
	{
		pRecord->table_id = table_id;
		pRecord->position = position_rcfd;
		pRecord->att_status = status;
		pRecord->att_source = source;
	}

	public int table_id;
	public int position_rcfd;
	public byte status;
	public byte source;
}
