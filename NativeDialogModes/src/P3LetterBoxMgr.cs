using System;
using System.Collections.Generic;
using dralelor;

/// <summary>
/// Client-side mailbox. It pages letters in from the server, newest first, by tracking the smallest
/// serial received so far.
/// </summary>
[System.Serializable]
public class P3LetterBoxMgr
{
	public int iTotalNewLetterCount = 0;		// 레터 총개수
	public Dictionary<string, P3Letter> dicLetters = new Dictionary<string, P3Letter>();
	/// <summary>
	/// Set once a page comes back short or the local count reaches the server total. It stops
	/// further page requests.
	/// </summary>
	public bool bRecvAllLetters = false;        // 편지를 모두 받았는가? (갯수가 Total에 도달)
	
	// 다음 불러오기 할 편지 시리얼넘버
	public Int64 iRecvLetterSN_Min = Int64.MaxValue;
	
	/// <summary>
	/// Does nothing in offline mode, so locally made letters survive a reset.
	/// </summary>
	public void ResetList()
	{
		if (!P3GlobalDatas.bUseServer)
			return;
			
		// MaxValue means no letter is held yet, so the first AddLetter always lowers it.
		iRecvLetterSN_Min = Int64.MaxValue;
		bRecvAllLetters = false;
			
		dicLetters.Clear();
	}
	
	// 추가. iLetterSN_Min 갱신
	public void AddLetter(P3Letter newLetter)
	{
		// Dictionary.Add throws on a duplicate serial. Callers must check ContainLetter first, as
		// the receive path does.
		dicLetters.Add(newLetter.iLetterSN.ToString(), newLetter);
		
		if (iRecvLetterSN_Min > newLetter.iLetterSN)
			iRecvLetterSN_Min = newLetter.iLetterSN;
	}
	
	/// <summary>
	/// Merges one server page. Letters already held are skipped, so overlapping pages are harmless.
	/// </summary>
	public void NProc_RecvLetterList(ResPostList res)
	{
		// The total comes from the server on every page and replaces any local decrements.
		this.iTotalNewLetterCount = res.total_count;

		foreach (Post sPost in res.post)
		{
			if (dicLetters.ContainsKey(sPost.sn.ToString()))
			{
				Debug.Log("NProc_RecvLetterList. already recved letter. sn : " + sPost.sn);
				continue;
			}

			P3Letter letter = new P3Letter();
			letter.SetInfo(sPost);
			AddLetter(letter);

		}

        //10개밖에 받아지지 않을 때 6개씩 10번 요청하는 버그 수정
        if (res.post.Count < 6 
            || dicLetters.Count >= iTotalNewLetterCount)
            bRecvAllLetters = true;
	}
	
	/// <summary>
	/// Keys are decimal strings, so the serial is converted the same way as in AddLetter.
	/// </summary>
	public bool ContainLetter(Int64 iLetterSN)
	{
		if (dicLetters.ContainsKey(iLetterSN.ToString()))
			return true;
		else
			return false;
	}
	
	public bool DeleteLetter(Int64 iDeleteLetterSN)
	{
		if (dicLetters.ContainsKey(iDeleteLetterSN.ToString()))
		{
            dicLetters.Remove(iDeleteLetterSN.ToString());
            // Keeps the total matching the letters left. Without it, the count check in the
            // receive path could not be reached after deletions, and paging would never be marked
            // complete.
            iTotalNewLetterCount--;     // 삭제시 total개수 감소 (안해주면 7개 이하로 더이상 불러오지 못함)


            return true;
        }
        else
			return false;
    }
}
