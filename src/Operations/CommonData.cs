using System;
using System.Collections.Generic;
using System.Linq;

namespace BattleFieldCommon.Operations
{
    public static class CommonData
    {
        public const byte LOADING_PERCENT_100 = 100;
        /// <summary>
        /// -1 marks an unassigned channel, room or user serial number; valid serials therefore
        /// start at 0.
        /// </summary>
        public const int INVALID_CSN = -1;
        public const int INVALID_RSN = -1;
        public const int INVALID_USN = -1;
        /// <summary>
        /// Master and game servers carry separate packet versions; each must match on both ends of
        /// its connection.
        /// </summary>
        public const int MASTER_PACKET_VER = 1001;
        public const int GAME_PACKET_VER = 1006;
        /// <summary>
        /// Maximum players per room, which matches the largest 3-vs-3 layout.
        /// </summary>
        public const int MaxRoomUser = 6;
        public const int MoveTempChannelUserCnt = 50;
    }

    /// <summary>
    /// Event codes count down from 0xff; values shared with OperationCode (e.g. 0xf0, 0xef, 0x80)
    /// pair a request with the event it raises.
    /// </summary>
    public enum EventCode : byte
    {
        EveCode_NoCodeSet = 0x0,
        // LobbyPeer
        EveCode_Join = 0xff,                    // from 특정유저들
        EveCode_Leave = 0xfe,                   // from 특정유저들
        EveCode_PropertiesChanged = 0xfd,	    // MessageBox?

        // GamePeer
        EveCode_Game_WarReady = 0xf0,	        // 방장 -> room(모두), GameStart 레디요청
        EveCode_Game_WarStart = 0xef,	        // room master -> server, 서버 -> room(모두)

        EveCode_Game_Loading = 0xee,            // master->server loding 100% 후 master->room(모두)
        EveCode_Game_GameStart = 0xed,          // GameMaster -> Server -> room(모두) server request master
        EveCode_Game_Result = 0xea,             // Master -> Room(모두) , 100% 로딩 확인?

        // World(Lobby Server) = Client->GamePeer
        EveCode_Game_Result_TimeOver = 0xe9,    // 게임 이벤트 Action (TimeOver)


        //GamePlay Event State 
        EveCode_QueueState = 0xE4,	       //주의 prior를 유지하면서 EvCache로 캐싱?

        EveCode_Match = 0xE3,	            //  매칭 정보 
        EveCode_AppStats = 0xE2,	         // 서버의 상태 정보


        //GamePeer <-> LobbyLogic
        EveCode_GameServerOffline = 0xE1,    // GameServer가 지정된 포트로 접속 시 이벤트. 연결성 기초

        // Channel 공통 정보 관련
        EveCode_Common_Notice = 0xdc,             // 공지사항 Server -> Client
		EveCode_Common_SlotInfo = 0xdb,           // 슬롯 정보. 

		// Azure Node Info
		EveCode_AzureNodeInfo = 0xd2,       // 대리운전/Azure NodeId 전송용

		EveCode_RoomUserList = 0xc6,                // Room 사용자 전송(only 방장)
        EveCode_RoomUserListUpdate = 0xc5,          // Room 사용자 갱신(only 방장)
        EveCode_LevelUp = 0xc4,                     // 레벨업! 일부 Client 메시지

        // Client <-> Client 메시지 관련
        EveCode_InvitationAsk = 0x96,               // 친구들 초대 요청! LobbyLogic -> Client
        EveCode_InvitationReq = 0x95,               // 친구들 초대 요청 : 받는 Client Req, 

        // Game 관련 Channel - Client <-> Server
        EveCode_Game_MatchingInfo = 0x94,           // 세부 매칭정보 전함. Sever -> Channel(지정자)
        EveCode_Game_Chatting = 0x92,               // 채팅 - 전체 메시지
        EveCode_Game_RoomMaster = 0x91,             // 매개변수 <200> 슬롯(LoginID) 번호 Master RoomConnection.cs 참조
        EveCode_Game_ChangeHero = 0x90,             // 영웅변경
        EveCode_Game_ChangeTeamPos = 0x8F,          // 팀 슬롯 번호 변경
        EveCode_Game_MapInfo = 0x8E,                // Map 정보
        EveCode_Game_KickOut = 0x8D,                // 강퇴
        EveCode_Game_BoosterItem = 0x8C,
        EveCode_Game_TeamMatchingReq = 0x8B,

		EveCode_Game_TeamMatching_Complete = 0x89,  // 팀매칭 완료

        EveCode_Game_GiveUp_Ask = 0x88,
		EveCode_Game_GiveUp_Vote = 0x87,
        EveCode_Game_Sync_Check = 0x86,             // Turn 동기 체크(슬롯단위)
        EveCode_Game_MasterRelay = 0x85,            // 방장의 SendGameMessage 수신 후 전체 다시 전송
        EveCode_Game_StorageMsg = 0x84,             // 가독성을 위해 128이상만 사용
        EveCode_Game_Pause = 0x83,
        EveCode_Game_Sync_Slot = 0x82,              // 게임 종료까지 클라이언트의 동기 및 비정상 종료감지

        EveCode_Game_MatchServerMove = 0x81,                // 클라이언트 매치서버 이동합니다.

        /// <summary>
        /// 0x80 is the floor for the game-room codes; codes here from 0x80 up keep the same value
        /// in OperationCode.
        /// </summary>
        EveCode_Game_SpellItem = 0X80                       // 호스트로부터 강제 로딩 100% 메시지(변경됨)

		, EveCode_Game_MaxUserCntFixing = 0x7f    // 인원 수 프랙션

    }

    /// <summary>
    /// Negative values mark generic failures, 0 marks success, and positive values count down from
    /// 32767 in blocks of about 100 per area (login, channel, room and so on).
    /// </summary>
    public enum ErrorCode : short
    {
        ERRCODE_OPERATIONDENIED = -3,
        ERRCODE_OPERATIONINVALID = -2,
        ERRCODE_INTERNALSERVERERROR = -1,

        ERR_CODE_SUCCESS = 0x0000,

        ERRCODE_INVALIDAUTHENTICATION = 32767,
        ERRCODE_SERVERFULL = 32766,
        ERRCODE_REDIRECTREPEAT = 32765,

        ERRCODE_CONNECT_SERVER_FULL = 32764,

        ERRCODE_GET_UNKNOWN_USER = 32667,
        ERRCODE_ITEMCODE_INVALID = 32666,

        ERRCODE_LOGIN_USER_CERTIFICATION_FAILED = 32567,
        ERRCODE_LOGIN_USER_ALREADY_CONNECTED = 32566,
        ERRCODE_LOGIN_INVALID_VERSION = 32565,
        ERRCODE_LOGIN_SERVICEMAINTENANCE = 32564,
        ERRCODE_LOGIN_WEB_RELOGIN = 32563,

        ERRCODE_JOIN_CHANNEL_FAILED = 32467,
        ERRCODE_JOIN_CHANNEL_INVALID_CSN = 32466,
        ERRCODE_JOIN_CHANNEL_EQUAL_CSN = 32465,

        ERRCODE_CREATE_ROOM_UNKNOWN = 32366,
        ERRCODE_CREATE_ROOM_INVALID_ROOM_SPEC = 32365,

        ERRCODE_JOIN_ROOM_MAX_PLAYER = 32266,
        ERRCODE_JOIN_ROOM_INVALID_PASSWD = 32265,
        ERRCODE_JOIN_ROOM_INVALID_RSN = 32264,
        ERRCODE_JOIN_ROOM_ADD_PLAYER_FAILED = 32263,
        ERRCODE_JOIN_ROOM_ROOM_IS_NOT_EXIST = 32262,

        ERRCODE_ROOM_GAME_WAR_START_FAILED = 32166,
        ERRCODE_ROOM_GAME_LOADING_FAILED = 32165,
        ERRCODE_ROOM_GAME_ITEMUSE_FAILED = 32164,
        ERRCODE_ROOM_GAME_GIVEUP_30SEC_BEFORE = 32163,
        ERRCODE_ROOM_GAME_GIVEUP_VOTE_INPROGRESS = 32162,
        ERRCODE_ROOM_GAME_GIVEUP_VOTE_NOTPROGRESS = 32161,
        ERRCODE_ROOM_GAME_GIVEUP_NOT_PLAYING = 32160,
        ERRCODE_ROOM_GAME_GIVEUP_VOTE_END = 32159,
    }

    /// <summary>
    /// The byte value is the wire identity; renaming a member is harmless, but changing its number
    /// breaks older clients.
    /// </summary>
    public enum OperationCode : byte
    {
        OpCode_Game_LoginGame = 0xff,          // Lobby Login
        OpCode_Game_LogOutGame = 0xfe,         // Lobby LogOut
        OpCode_Game_RaiseEvent = 0xfd,
        OpCode_Game_SetProperties = 0xfc,
        OpCode_Game_GetProperties = 0xfb,
        OpCode_Game_Ping = 0xf9,                    // 대역폭 측정

        OpCode_Game_ChannelList = 0xf8,             // 3. Channel List
        OpCode_Game_ChannelMove = 0xf7,             // 4. 채널 이동

        OpCode_Game_RoomCreate = 0xf6,          // 5. 방 생성 until LoadingEnd -> 
        OpCode_Game_RoomJoin = 0xf5,            // 6. 방 입장	(Channel<>Room 최초 Peer 연계)
        OpCode_Game_RoomLeave = 0xf4,           // 7. 방 퇴장

        OpCode_Game_RoomSecret = 0xf1,          // 10. 방 비밀키(LobbyPeer에서 방 생성/입장성공 메시지 수신 후 GamePeer에서 각 Room에 CheckSecret)

        // Game Lobby Logic 처리 부분
        OpCode_Game_WarReady = 0xf0,            // 11. 시작 버튼 : 방장 -> Server -> room(모두)   ㅁ-1. RequestStart
        OpCode_Game_WarStart = 0xef,            // 11. 방의 방장이 서버에게 게임 시작 요청 : 방장 -> Server -> 



        OpCode_Game_Loading = 0xee,             // 12. 클라이언트는 게임 로딩 진행 항목 값을 서버에게 전송합니다. : Room -> Server -> Room
                                                // EventData: Point=>String Key(LoginID) 참조하여 Array[0] int v01<Max 방인원수 : min : 1> 존재시 게임 시작.
        OpCode_Game_Result = 0xea,              // 17. 게임 종료 결과 : Room -> GameEventProcRoomResult


        // Lobby Login 쿼리/그외 작업.

		OpCode_Common_Authenticate = 0xe6,      // 인증	(Lobby Login) - Lobby Peer

		// Master Peer
		OpCode_Master_LoginMaster = 0xe5,       // Lobby Login(1. LoginID: run GameStart)
        OpCode_Master_LogOutMaster = 0xe4,      // Lobby LogOut

        OpCode_Common_CreateGame = 0xe3,	// Remote Game Start
        OpCode_Common_JoinGame = 0xe2,	    // Remote Join Game

        OpCode_Common_HeartBeat = 0xde,

        OpCode_Common_SlotInfo = 0xdb,


        OpCode_Game_UserList = 0xc8,        // 방안의 사용자 게임 정보 막 보기 : 001

        // Game Lobby Logic 처리 부분 : GameLobbyLogic.cs

        // Game Room Match

        OpCode_Game_InvitationAsk = 150,   // LobbyLogic -> Client(ask), Response(Invitation)
        OpCode_Game_InvitationReq = 149,   // Client -> Server(Request) -> Client

        // 게임 매칭 시작(1vs1, 전적순 2vs2, 3vs3 : GameLobbyLogic.cs -> 서버 A=State Action)
        OpCode_Game_MatchingAsk = 148,     // MatchingReady = ILoginOperation
        OpCode_Game_InvitationFriend = 147,   // Client -> Server(Request) -> Client

        OpCode_Game_Chatting = 146,        // 채팅 - 전체 메시지

        OpCode_Game_ChangeHero = 144,      // 영웅변경
        OpCode_Game_ChangeTeamPos = 143,   // 팀 슬롯 번호 변경

        // GameLogic.cs 처리 부분 : Map 컨트롤
        OpCode_Game_MapInfo = 142,


        OpCode_Game_KickOut = 141,                      // 방장 이벤트 - 강퇴


        OpCode_Game_TeamMatchingAsk = 139,
		OpCode_Game_RoomJoinTeam = 138,					// TeamMatch 완료된 쿼리. 대리운전


		OpCode_Game_GiveUp_Ask = 136,
        OpCode_Game_GiveUp_Vote = 135,

		OpCode_Game_Sync_Check = 134,                   // Turn 동기 체크(슬롯단위)
		OpCode_Game_MasterRelay = 133,                  // 방장의 SendGameMessage 수신 후 전체 다시 전송
		OpCode_Game_StorageMsg = 132,                   // 가독성을 위해 128이상만 사용
		OpCode_Game_Pause = 131,

        OpCode_Game_Sync_Slot = 130,                    // 게임 종료까지 클라이언트의 동기 및 비정상 종료감지

        OpCode_Game_MatchServerMove = 129,                      // 클라이언트 매치서버 이동합니다.

		OpCode_Game_SpellItem = 128                         // 기원템 아이템을 사용합니다..

		, OpCode_Game_MaxUserCntFixing = 0x7f    // 인원 수 프랙션

	}

    /// <summary>
    /// Several members share one value (255 three times, 245 twice); the wire cannot tell them
    /// apart, and ToString on these values returns just one of the names.
    /// </summary>
    public enum ParameterCode : byte
    {
        ParCode_Asid = 255,
        ParCode_RoomName = 255,
        ParCode_GameId = 255,

        ParCode_ActorNr = 254,				// LoginID
        ParCode_TargetActorNr = 253,
        ParCode_ActorList = 252,
        ParCode_Properties = 251,
        ParCode_Broadcast = 250,
        ParCode_PlayerProperties = 249,
        ParCode_GameProperties = 248,
        ParCode_Cache = 247,
        ParCode_ReceiverGroup = 246,				// (모두에게) 메시지, (방장만) 무조건
        ParCode_CustomEventContent = 245,

        ParCode_Data = 245,
        ParCode_Code = 244,
        ParCode_Flush = 243,
        ParCode_LobbyId = 242,
        ParCode_CleanupCacheOnLeave = 241,

        // Channel 공통 정보(UI 변경은 Client에서 하지만 이것도 패킷)
        ParCode_Notice = 240,                       // A  Notice 항목
        ParCode_Chatting = 239,                     // Chatting 

        ParCode_Address = 230,
        ParCode_PeerCount = 229,
        ParCode_GameCount = 228,
        ParCode_MasterPeerCount = 227,

        ParCode_NickName = 225,					// =====> RoomUser Class 끌어 올림 "Z<RacingCart_0003>"
        ParCode_ApplicationId = 224,
        ParCode_Position = 223,
        ParCode_GameList = 222,
        ParCode_Secret = 221,						// Client -> LobbyLogic // Lobby 사용 /

        ParCode_AppVersion = 220,               // 대리운전 체크용 항목.
        ParCode_NodeId = 219,                   // 대리운전 체크용 항목.

        // 방정보를 위한 메시지를 1개로 한다.
        ParCode_Info = 218,                   // 방 정보 : 항목 구개별 구분은 코드가 틀림.

        ParCode_UserList = 217,
        ParCode_LoginID = 216,					// =====> RoomUser Class 끌어 올림 (Id_ID)

        ParCode_Email = 215,
        ParCode_LoginPW = 214,
        ParCode_LoginGUID = 213,
        ParCode_USN = 212,
        ParCode_Level = 211,
        ParCode_Gold = 210,
        ParCode_Gem = 209,
        ParCode_Exp = 208,
        ParCode_NextExp = 207,
        ParCode_Hero = 206,
        ParCode_Skin = 205,
        ParCode_Win = 204,
        ParCode_Lose = 203,
        ParCode_HeroKill = 202,
        ParCode_MinionKill = 201
    }

    /// <summary>
    /// Int values sent as parameters; 3 targets a client by user serial rather than a role.
    /// </summary>
    public enum ReceiverGroup : int
    {
        RecvGroup_Others = 0,
        RecvGroup_All = 1,
        RecvGroup_MasterClient = 2,
        RecvGroup_UsnClient = 3
    }

    public enum EventCaching : int
    {
        EvcCache_DoNotCache = 0,
        EvcCache_MergeCache = 1,
        EvcCache_ReplaceCache = 2,
        EvcCache_RemoveCache = 3,
        EvcCache_AddToRoomCache = 4,
        EvcCache_AddToRoomCacheGlobal = 5,
        EvcCache_RemoveFromRoomCache = 6,
        EvcCache_RemoveFromRoomCacheForActorsLeft = 7
    }

    /// <summary>
    /// Flags type: GameAndActor equals 0x03, so test bits with HasFlag or a mask rather than ==.
    /// </summary>
    [Flags]
    public enum PropertyType : byte
    {
        ProType_None = 0x00,
        ProType_Game = 0x01,
        ProType_Actor = 0x02,
        ProType_GameAndActor = ProType_Game | ProType_Actor,
    }

    /// <summary>
    /// Channel parameter keys sit in 0xc3-0xc8, lobby keys in 0x8e-0x96 and room keys in 0x3c-0x64,
    /// so the three ranges do not overlap.
    /// </summary>
    public enum ParameterCodeChannel : byte
    {
        ParChCode_ChannelInfo = 0xc8,            // 채널정보
        ParChCode_MoveChannelNum = 0xc7,         // 005 : 방대기실 이동
        ParChCode_ChannelInfo_UserCnt = 0xc6,    // 채널정보 : 사용자 Cnt
        ParChCode_ChannelInfo_MaxUserCnt = 0xc5, // 채널정보 : 최대 30 가입자
        ParChCode_ChannelInfo_Msg = 0xc4,        // 채널정보 : 기타
        ParChCode_ChannelInfo_SlotInfo = 0xc3    // 채널 슬롯정보.
    }

    public enum ParameterCodeChannelLobby : byte
    {
        // Game Player Information Property
        ParChLobbyCode_UserInfo = 0x96,     // Point[Id],, int[6] = 5351.34583333333 (Exp);
        ParChLobbyCode_UserInOut = 0x95,	// Data[{0} is in <Channel{1}>, ID.USN(), CSN] : 일단 방대기실 상황에서만 공지.

        ParChLobbyCode_RoomInfo = 0x94,		// Point[Num[11StrLen]], int[++] = 5351.34583333333 (Exp);
        ParChLobbyCode_RoomDestory = 0x93,
        ParChLobbyCode_RoomCreate = 0x92,

		ParChLobbyCode_Booster_Gold_Cnt = 0x91,
		ParChLobbyCode_Booster_Gold_Expiration = 0x90,
		ParChLobbyCode_Booster_Exp_Cnt = 0x8f,
		ParChLobbyCode_Booster_Exp_Expiration = 0x8e,
	}

    /// <summary>
    /// Values descend with gaps, 0x58-0x5B unused; a new key needs a free value so existing keys
    /// stay the same.
    /// </summary>
    public enum ParameterCodeChannelRoom : byte
    {
        ParChRoomCode_RoomInfo_Num = 0x64,               // (하고 보면) string[#ToString()] = <지존은 나야나>ndf;
        ParChRoomCode_RoomInfo_Name = 0x63,		         // 비밀	(하고 보면) string[#ToString()] = <지존은 나야나>ndf;
        ParChRoomCode_RoomInfo_Secret = 0x62,	         // 비밀	(하고 보면) string[#ToString()] = <지존은 나야나>ndf;
        ParChRoomCode_RoomInfo_UserCnt = 0x61,           // int, <변경하기>cnt
        ParChRoomCode_RoomInfo_MaxUserCnt = 0x60,        // int, <변경하기>cnt
        ParChRoomCode_RoomInfo_GameRule = 0x5F,         // 주의 0x5F~87까지는 상대방과 완전 틀림

        ParChRoomCode_RoomInfo_WarInfo = 0x5E,          // 주의 0x5F~87까지는 상대방과 완전 틀림
        ParChRoomCode_RoomInfo_MapInfo = 0x5D,          // 주의 0x5F~87까지는 상대방과 완전 틀림
        ParChRoomCode_RoomInfo_TeamPos = 0x5C,          // ParChRoomCode_RoomInfo_MasterLogId 인덱스
        ParChRoomCode_RoomInfo_Spellscroll = 0x57,      // 스펠스크롤 : 2개 사용 = 변경 !!! << 타입 체크 누락>>
        ParChRoomCode_RoomInfo_Ready = 0x56,            // 중도, 준비 = bool String Key [0x63~87 순으로 17개 Element 연속 - hero 영웅 변경과 동일해야 함]
        ParChRoomCode_RoomInfo_AllReady = 0x55,         // 모두가 준비 했는가?
        ParChRoomCode_RoomInfo_HeroKill = 0x54,         // int
        ParChRoomCode_RoomInfo_MinionKill = 0x53,       // int
        ParChRoomCode_RoomInfo_WinLose = 0x52,          // int 표현식 : 승패 여부(window 항목 표현)
        ParChRoomCode_RoomInfo_Team = 0x51,	            // Team Info, String Key [방장 포함 일치 : stl list 메모리 할당 고려]
        ParChRoomCode_RoomInfo_LevelUp = 0x50,          // 레벨업 액션 메시지 처리용 => int[현재 레벨] [1증가]
        ParChRoomCode_RoomInfo_Gift_Gem = 0x4F,         // Gem : Gift
        ParChRoomCode_RoomInfo_Gift_Gold = 0x4E,        // Gold : Gift
        ParChRoomCode_RoomInfo_Gift_Exp = 0x4d,         // Exp  : Gift
        ParChRoomCode_RoomInfo_Gift_SlotNum = 0x4c,     // int[1] / 주의 : int[0]은 무시, 0 = master, 1 = 지존은 나야나
        ParChRoomCode_RoomInfo_Loging_Percent = 0x4b,   // int
        ParChRoomCode_RoomInfo_TimeOver_Limit = 0x4A,   // int
        ParChRoomCode_RoomInfo_ClosingSec = 0x49,       // int (Server에서 설정하는 마감 시간

        ParChRoomCode_RoomInfo_LogId = 0x48,            // 유니크 ID
        ParChRoomCode_RoomInfo_MatChingRoom = 0x47,     // 자동 매칭 arena = true/false

        ParChRoomCode_RoomInfo_RandSeedValue = 0x46,    // Random Value (초기화 1)

        ParChRoomCode_RoomInfo_GiveUpTeam = 0x45,       // int[ 0 or 3 : 1 or 4] + 4 : 인위적으로 항복(-5)을 눌린 팀.
        ParChRoomCode_RoomInfo_GiveUp = 0x44,           // string[항복에 찬성을 누른 사용자 리스트 문자열]
        ParChRoomCode_RoomInfo_TurnNum = 0x43,          // int[Turn 번호]

        ParChRoomCode_RoomInfo_Total_Hp = 0x42,         // int[Turn 1에서 팀별 총 Hp] : 어턴 돌입시 동기화 체크
        ParChRoomCode_RoomInfo_Total_Pos = 0x41,        // int[Turn 1에서 팀별 총 Pos] : 어턴 돌입시 동기화 체크
        ParChRoomCode_RoomInfo_Sync_Same = 0x40,        // int[Turn Num, Hp, Pos] : 동기화 실패에 대한 정보

        ParChRoomCode_RoomInfo_StorageStart = 0x3f,     // Lobby->Client<bool> : 서버에 메시지 대량 축적.. 추후 Storage 이벤트시 방출
        ParChRoomCode_RoomInfo_Pause = 0x3e,            // Lobby->Client<bool> : Start 버튼 값

        ParChRoomCode_RoomInfo_SyncSlotStart = 0x3D,    // Lobby->Client<bool> : 슬롯 동기체크 항목 처리요청. <방장 : 방생성/비정상 체크 만 가능>
        ParChRoomCode_RoomInfo_ComeBack = 0x3C,         // Lobby->Client<bool> : ComeBack에 대한 플레이 상황을 판단하게 한다.
    }

    /// <summary>
    /// Map codes follow the ItemInfo layout: main 0x0b (the quest main mask), then a sub byte and a
    /// detail word.
    /// </summary>
    public enum ROOM_MAPINFO : int
    {
        Mapinfo_Init = 0,
        Mapinfo1 = 0x0b010001,
        Mapinfo2 = 0x0b010002,
        Mapinfo3 = 0x0b020001,
        Mapinfo4 = 0x0b020002,
    }

    /// <summary>
    /// Rule_Max is one past the last real rule and works as a bound for range checks.
    /// </summary>
    public enum ROOM_RULE : byte
    {
        Rule_Init = 0,
        Rule_Melee = 1,
        Rule_TimeAttack_15 = 2,
        Rule_TimeAttack_20 = 3,
        Rule_TimeAttack_30 = 4,
        Rule_TimeAttack_45 = 5,
        Rule_Max = 6,
    }

    /// <summary>
    /// Warinfo_Max bounds only the plain 1-3 modes; team variants at 12-13 and ladder variants at
    /// 21-23 sit above it, so a check against Max rejects them.
    /// </summary>
    public enum ROOM_WARINFO : byte
    {
        Warinfo_Init = 0,
        Warinfo_1On1 = 1,
        Warinfo_2On2 = 2,
        Warinfo_3On3 = 3,
        Warinfo_Max = 4,
        Warinfo_2Team2 = 12,
        Warinfo_3Team3 = 13,
        Warinfo_1Ladder1 = 21,
        Warinfo_2Ladder2 = 22,
        Warinfo_3Ladder3 = 23,
    }
}
