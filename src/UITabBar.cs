/*
 * Kinds of experience bar and the tabs of the records view.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public enum ExpBarType {
	Static,
	Notification,
}

public enum RecordTabType {
	PlayerRecord,
	StatsRecord
}
