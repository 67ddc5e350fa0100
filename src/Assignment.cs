/// <summary>
/// A level's assignment; it records the assignment point that was hit last.
/// </summary>
public class Assignment
{
	public string hitPointName = "";
	public string hitPointTag = "";
	
	public void AssignmentPointHit(string pointName, string pointTag)
	{
		hitPointName = pointName;
		hitPointTag = pointTag;
	}
}
