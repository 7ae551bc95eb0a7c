/*
 * Selects call or personal response types, titles and report classes.
 */
namespace Bradatra.Reception.Offline.Domain
{
	public enum ReceptionMode
	{
		PersonalReception,
		VideoConferenceCall
	}
}
