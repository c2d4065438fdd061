-- Schema of data.mdb, the program's database; the build makes data.mdb from this file.
-- Times are stored as 'yyyy-MM-dd HH:mm:ss'; text compares without regard to case.

create table OT_system (
    SYS_second_baidu int not null default 2,
    SYS_second_google int not null default 2,
    SYS_second_so360 int not null default 2,
    SYS_second_sogou int not null default 2,
    SYS_second_soso int not null default 2,
    SYS_miniNews int not null default 1,
    SYS_seo_showChange int not null default 1,
    SYS_seo_aizhanBR int not null default 1,
    SYS_seo_cnzzBR int not null default 1,
    SYS_seo_PR int not null default 1,
    SYS_seo_SR int not null default 1,
    SYS_seo_alexa int not null default 1,
    SYS_seo_alexaChina int not null default 1,
    SYS_seo_chinaRank int not null default 1,
    SYS_seo_baidu int not null default 1,
    SYS_seo_google int not null default 1,
    SYS_seo_sogou int not null default 1,
    SYS_seo_so360 int not null default 1,
    SYS_seo_soso int not null default 1,
    SYS_kw_showChange int not null default 1,
    SYS_kw_baidu int not null default 1,
    SYS_kw_google int not null default 1,
    SYS_kw_so360 int not null default 1,
    SYS_kw_sogou int not null default 1,
    SYS_kw_baiduIndex int not null default 1,
    SYS_link_showChange int not null default 1,
    SYS_link_PR int not null default 1,
    SYS_link_BR int not null default 1,
    SYS_link_baidu int not null default 1,
    SYS_link_isBack int not null default 1
);
insert into OT_system default values;

create table OT_domain (
    DM_ID integer primary key autoincrement,
    DM_name text collate nocase,
    DM_domain text collate nocase,
    DM_rank int not null default 0,
    DM_aizhanBR int not null default 0,
    DM_aizhanBRDiff int not null default 0,
    DM_cnzzBR int not null default 0,
    DM_cnzzBRDiff int not null default 0,
    DM_PR int not null default 0,
    DM_PRDiff int not null default 0,
    DM_SR int not null default 0,
    DM_SRDiff int not null default 0,
    DM_alexaRank int not null default 0,
    DM_alexaRankDiff int not null default 0,
    DM_alexaChinaRank int not null default 0,
    DM_alexaChinaRankDiff int not null default 0,
    DM_chinaRank int not null default 0,
    DM_chinaRankDiff int not null default 0,
    DM_baiduNum int not null default 0,
    DM_baiduNumDiff int not null default 0,
    DM_baiduNum2 int not null default 0,
    DM_baiduNum2Diff int not null default 0,
    DM_baiduDay int not null default 0,
    DM_baiduDayDiff int not null default 0,
    DM_baiduWeek int not null default 0,
    DM_baiduWeekDiff int not null default 0,
    DM_baiduMonth int not null default 0,
    DM_baiduMonthDiff int not null default 0,
    DM_googleNum int not null default 0,
    DM_googleNumDiff int not null default 0,
    DM_googleNum2 int not null default 0,
    DM_googleNum2Diff int not null default 0,
    DM_googleDay int not null default 0,
    DM_googleDayDiff int not null default 0,
    DM_googleWeek int not null default 0,
    DM_googleWeekDiff int not null default 0,
    DM_googleMonth int not null default 0,
    DM_googleMonthDiff int not null default 0,
    DM_sogouNum int not null default 0,
    DM_sogouNumDiff int not null default 0,
    DM_sogouNum2 int not null default 0,
    DM_sogouNum2Diff int not null default 0,
    DM_so360Num int not null default 0,
    DM_so360NumDiff int not null default 0,
    DM_so360Num2 int not null default 0,
    DM_so360Num2Diff int not null default 0,
    DM_sosoNum int not null default 0,
    DM_sosoNumDiff int not null default 0,
    DM_sosoNum2 int not null default 0,
    DM_sosoNum2Diff int not null default 0,
    DM_baiduDate text collate nocase not null default '',
    DM_baiduDateDiff int not null default 0,
    DM_360Score int not null default 0,
    DM_360ScoreDiff int not null default 0
);

create table OT_pr (PR_ID integer primary key autoincrement, PR_type int, PR_time datetime, PR_domainId int, PR_num int, PR_numDiff int);
create table OT_date (DT_ID integer primary key autoincrement, DT_type int, DT_time datetime, DT_domainId int, DT_dateStr text collate nocase, DT_dateDiff int);
create table OT_score (SR_ID integer primary key autoincrement, SR_type int, SR_time datetime, SR_domainId int, SR_num int, SR_numDiff int);
create table OT_rank (RN_ID integer primary key autoincrement, RN_type int, RN_time datetime, RN_domainId int, RN_num int, RN_numDiff int);
create table OT_num (NUM_ID integer primary key autoincrement, NUM_type int, NUM_mode int, NUM_time datetime, NUM_domainId int, NUM_num int, NUM_numDiff int);
create table OT_linkBaidu (LB_ID integer primary key autoincrement, LB_time datetime, LB_domainId int, LB_domain text collate nocase, LB_num int, LB_numDiff int, LB_rank int, LB_rankDiff int, LB_dateStr text collate nocase, LB_dateDiff int);
create table OT_linkBack (LB_ID integer primary key autoincrement, LB_time datetime, LB_theme text collate nocase, LB_domain text collate nocase, LB_url text collate nocase, LB_domainId int, LB_num int, LB_numDiff int);
create table OT_linkPR (LP_ID integer primary key autoincrement, LP_type int, LP_time datetime, LP_domainId int, LP_domain text collate nocase, LP_num int, LP_numDiff int);
