//*e 선수 멘토 효과 : 훈련 8종 (슈팅, 드리블, 패스, 위치선정, 시야, 세트피스, 지구력, 체력) 경험치 보너스
public class MentorPlayerData
{
  public int[] playerData = new int[8];
}
