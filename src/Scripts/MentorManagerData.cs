//*e 매니져 멘토 효과 : 0 훈련횟수, 1 훈련효과(%), 2 경기수익(%), 3 체력회복(%)
public class MentorManagerData
{
  public int[] managerData = new int[4];
}
