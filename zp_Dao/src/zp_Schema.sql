-- zp_Dao schema: run once on the first connection to a new database file.
-- One table for each class of zp_Model, named as the class, one column for each private field.
-- Times are stored as text, yyyy-MM-dd HH:mm:ss.

CREATE TABLE gq_Catena (
    c_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    user_ID INTEGER,
    com_ID INTEGER,
    c_Name TEXT
);

CREATE TABLE gq_IssueProduct (
    ip_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    user_ID INTEGER,
    com_ID INTEGER,
    ip_Title TEXT,
    ip_Key TEXT,
    ip_Spec TEXT,
    ip_Brand TEXT,
    ip_Address TEXT,
    t_ID INTEGER,
    sort_ID INTEGER,
    ip_Content TEXT,
    ip_Photo TEXT,
    ip_Count TEXT,
    ip_Price TEXT,
    c_ID INTEGER,
    ip_FDate TEXT
);

CREATE TABLE gq_Show (
    s_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    user_ID INTEGER,
    com_ID INTEGER,
    s_Name TEXT,
    s_BDate TEXT,
    s_EDate TEXT,
    s_Exhibition TEXT,
    s_ZUnit TEXT,
    s_CUnit TEXT,
    s_Content TEXT,
    s_Area TEXT,
    s_Money TEXT,
    s_People TEXT,
    s_Company TEXT,
    province_ID INTEGER,
    city_ID INTEGER,
    s_Address TEXT,
    s_Code TEXT,
    s_Phone TEXT,
    s_Fax TEXT,
    s_Tel TEXT,
    s_Email TEXT,
    s_URL TEXT,
    s_Date TEXT
);

CREATE TABLE gq_StowCompany (
    sc_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    user_ID INTEGER,
    com_ID INTEGER,
    user_SID INTEGER,
    com_SID INTEGER,
    sc_Date TEXT
);

CREATE TABLE gq_StowProduct (
    sp_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    user_ID INTEGER,
    com_ID INTEGER,
    user_SID INTEGER,
    com_SID INTEGER,
    ip_ID INTEGER,
    sp_Date TEXT
);

CREATE TABLE gq_StowShow (
    ss_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    user_ID INTEGER,
    com_ID INTEGER,
    user_SID INTEGER,
    com_SID INTEGER,
    s_ID INTEGER,
    ss_Date TEXT
);

CREATE TABLE gq_StowSupply (
    ss_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    user_ID INTEGER,
    com_ID INTEGER,
    user_SID INTEGER,
    com_SID INTEGER,
    sd_ID INTEGER,
    ss_Date TEXT
);

CREATE TABLE gq_SupplyDemand (
    sd_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    user_ID INTEGER,
    com_ID INTEGER,
    st_ID INTEGER,
    sd_Title TEXT,
    sd_Brand TEXT,
    t_ID INTEGER,
    sort_ID INTEGER,
    sd_GDate TEXT,
    sd_JDate TEXT,
    sd_Key TEXT,
    sd_Content TEXT,
    sd_Photo TEXT,
    sd_Spec TEXT,
    sd_Count TEXT,
    sd_Price TEXT
);

CREATE TABLE zp_Company (
    com_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    user_ID INTEGER,
    com_Name TEXT,
    com_Address TEXT,
    com_Phone TEXT,
    com_People TEXT,
    com_Info TEXT,
    pro_ID INTEGER,
    size_ID INTEGER,
    com_URL TEXT,
    trade_ID INTEGER,
    city_Code INTEGER,
    com_Count INTEGER DEFAULT 0,
    com_Date TEXT,
    com_TJ INTEGER DEFAULT 0
);

CREATE TABLE zp_CompanyResume (
    cr_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    user_ID INTEGER,
    com_ID INTEGER,
    rel_ID INTEGER,
    cr_Time TEXT,
    puser_ID INTEGER,
    res_ID INTEGER,
    cr_Stow INTEGER,
    jl_ID INTEGER
);

CREATE TABLE zp_Education (
    edu_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    user_ID INTEGER,
    res_ID INTEGER,
    edu_BeginTime TEXT,
    edu_EndTime TEXT,
    edu_School TEXT,
    edu_SchoolAddress TEXT,
    pro_ID INTEGER,
    edu_ProName TEXT,
    qua_ID INTEGER,
    edu_ProRemark TEXT
);

CREATE TABLE zp_Email (
    e_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    e_FEmail TEXT,
    e_Title TEXT,
    e_Smtp TEXT,
    e_Login TEXT,
    e_Pwd TEXT,
    e_Content TEXT,
    e_FuJian TEXT,
    e_Type INTEGER,
    e_Date TEXT
);

CREATE TABLE zp_JobApply (
    ja_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    user_ID INTEGER,
    cuser_ID INTEGER,
    rel_ID INTEGER,
    ja_ApplyTime TEXT
);

CREATE TABLE zp_JobLetter (
    jl_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    user_ID INTEGER,
    jl_Title TEXT,
    jl_Content TEXT,
    jl_Time TEXT
);

CREATE TABLE zp_JobStow (
    js_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    user_ID INTEGER,
    cuser_ID INTEGER,
    rel_ID INTEGER,
    js_StowTime TEXT
);

CREATE TABLE zp_Photo (
    p_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    user_ID INTEGER,
    p_UserPhotoPath TEXT,
    p_IsOpen INTEGER
);

CREATE TABLE zp_ReleaseJob (
    rel_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    rel_Name TEXT,
    user_ID INTEGER,
    com_ID INTEGER,
    rel_CreateTime TEXT,
    rel_EditTime TEXT,
    job_ID INTEGER,
    sort_ID INTEGER,
    jn_ID INTEGER,
    rel_EndTime TEXT,
    rel_Number TEXT,
    rel_Description TEXT,
    money_ID INTEGER,
    rel_Deal TEXT,
    exp_ID INTEGER,
    qua_ID INTEGER,
    lan_ID INTEGER,
    lq_ID INTEGER,
    rel_Rest TEXT,
    rel_Count INTEGER
);

CREATE TABLE zp_Resume (
    res_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    res_Name TEXT,
    user_ID INTEGER,
    edu_ID INTEGER,
    exp_ID INTEGER,
    rl_ID INTEGER,
    res_Skill TEXT,
    trade_ID INTEGER,
    sort_ID INTEGER,
    jl_ID INTEGER,
    workTime_ID INTEGER,
    jw_ForeignWork INTEGER,
    jw_CurrentMoney REAL,
    jn_ID INTEGER,
    jw_Trade TEXT,
    jw_JobSort TEXT,
    jw_CityName TEXT,
    jw_WillMoney REAL,
    jw_DaoGang INTEGER,
    jw_Remark TEXT,
    res_GoalScore TEXT,
    res_GoalName TEXT,
    res_State INTEGER,
    res_CreartTime TEXT,
    res_EditTime TEXT,
    res_Count INTEGER,
    res_TJ INTEGER DEFAULT 0
);

CREATE TABLE zp_ResumeJobExperience (
    exp_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    user_ID INTEGER,
    res_ID INTEGER,
    exp_BeginTime TEXT,
    exp_EndTime TEXT,
    exp_CompanyName TEXT,
    trade_ID INTEGER,
    pro_ID INTEGER,
    size_ID INTEGER,
    exp_CompanyAddress TEXT,
    exp_Part TEXT,
    exp_Job TEXT,
    exp_Des TEXT,
    exp_Reason TEXT
);

CREATE TABLE zp_ResumeLanguage (
    rl_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    user_ID INTEGER,
    res_ID INTEGER,
    lan_ID INTEGER,
    qua_ID INTEGER
);

CREATE TABLE zp_User (
    user_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    user_Email TEXT,
    user_IsOpen INTEGER,
    user_Name TEXT,
    user_Pwd TEXT,
    user_Type INTEGER,
    user_RegistTime TEXT,
    user_LastLoginTime TEXT,
    user_LoginNum INTEGER,
    user_ResumeNum INTEGER DEFAULT 0,
    user_ResumeTime TEXT,
    user_Sub TEXT,
    user_HasSend INTEGER DEFAULT 0
);

CREATE TABLE zp_UserBasicInfo (
    ub_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    user_ID INTEGER,
    ub_Name TEXT,
    ub_Sex INTEGER,
    ub_MarryState INTEGER,
    ub_Birthday TEXT,
    ub_BirthdayStr TEXT,
    ub_Hight TEXT,
    ub_Contry TEXT,
    mz_ID INTEGER,
    city_CodeJZ INTEGER,
    city_CodeHK INTEGER,
    cer_ID INTEGER,
    ub_Certificate TEXT,
    qua_ID INTEGER,
    ub_GraduationTime TEXT,
    pol_ID INTEGER,
    con1_ID INTEGER,
    ub_ContactNumber1 TEXT,
    con2_ID1 INTEGER,
    ub_ContactNumber2 TEXT,
    con2_ID2 INTEGER,
    ub_ContactNumber3 TEXT,
    ub_Address TEXT,
    ub_Postcode TEXT,
    ub_HomePage TEXT
);

-- Lookup tables read by BasicTableDao, zp_BasicTableDao and zp_UserBasicInfoDao.

CREATE TABLE zp_Trade (
    trade_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    trade_Name TEXT,
    trade_Count INTEGER DEFAULT 0
);
INSERT INTO zp_Trade (trade_Name) VALUES ('计算机软件'), ('电子技术'), ('机械制造'), ('贸易');

CREATE TABLE zp_Job (
    job_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    job_Name TEXT
);
INSERT INTO zp_Job (job_Name) VALUES ('计算机类'), ('销售类'), ('财务类');

CREATE TABLE zp_JobSort (
    sort_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    sort_Name TEXT,
    job_ID INTEGER
);
INSERT INTO zp_JobSort (sort_Name, job_ID) VALUES ('软件工程师', 1), ('系统分析员', 1), ('销售经理', 2), ('会计', 3);

CREATE TABLE zp_JobLevel (
    jl_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    jl_Name TEXT
);
INSERT INTO zp_JobLevel (jl_Name) VALUES ('一年以下'), ('一至三年'), ('三年以上');

CREATE TABLE zp_WorkTime (
    wt_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    wt_Name TEXT
);
INSERT INTO zp_WorkTime (wt_Name) VALUES ('全职'), ('兼职'), ('实习');

CREATE TABLE zp_DaoGang (
    dg_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    dg_Name TEXT
);
INSERT INTO zp_DaoGang (dg_Name) VALUES ('随时'), ('一周内'), ('一个月内');

CREATE TABLE zp_JobNature (
    jn_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    jn_Name TEXT
);
INSERT INTO zp_JobNature (jn_Name) VALUES ('全职'), ('兼职'), ('临时');

CREATE TABLE zp_Professional (
    pro_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    pro_Name TEXT
);
INSERT INTO zp_Professional (pro_Name) VALUES ('计算机科学与技术'), ('会计学'), ('机械工程');

CREATE TABLE zp_Qualification (
    qua_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    qua_Name TEXT
);
INSERT INTO zp_Qualification (qua_Name) VALUES ('高中'), ('大专'), ('本科'), ('硕士');

CREATE TABLE zp_Language (
    lan_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    lan_Name TEXT
);
INSERT INTO zp_Language (lan_Name) VALUES ('英语'), ('日语'), ('德语');

CREATE TABLE zp_LanguageQualification (
    lq_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    lq_Name TEXT
);
INSERT INTO zp_LanguageQualification (lq_Name) VALUES ('一般'), ('良好'), ('精通');

CREATE TABLE zp_CompanyPorperty (
    pro_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    pro_Name TEXT
);
INSERT INTO zp_CompanyPorperty (pro_Name) VALUES ('国有企业'), ('民营企业'), ('外资企业');

CREATE TABLE zp_CompanySize (
    size_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    size_Name TEXT
);
INSERT INTO zp_CompanySize (size_Name) VALUES ('50人以下'), ('50-200人'), ('200人以上');

CREATE TABLE zp_JobMoney (
    money_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    money_Name TEXT
);
INSERT INTO zp_JobMoney (money_Name) VALUES ('面议'), ('2000-3000'), ('3000-5000'), ('5000以上');

CREATE TABLE zp_JobExperience (
    exp_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    exp_Name TEXT
);
INSERT INTO zp_JobExperience (exp_Name) VALUES ('不限'), ('一年以上'), ('三年以上');

CREATE TABLE zp_EmailType (
    et_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    et_Name TEXT
);
INSERT INTO zp_EmailType (et_Name) VALUES ('职位订阅'), ('简历订阅'), ('供需订阅');

CREATE TABLE zp_Province (
    province_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    province_Name TEXT
);
INSERT INTO zp_Province (province_Name) VALUES ('北京'), ('上海'), ('广东');

CREATE TABLE zp_City (
    city_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    city_Name TEXT,
    father_ID INTEGER
);
INSERT INTO zp_City (city_Name, father_ID) VALUES ('北京市', 1), ('上海市', 2), ('广州市', 3), ('深圳市', 3);

CREATE TABLE zp_Area (
    area_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    area_Name TEXT,
    father_ID INTEGER
);
INSERT INTO zp_Area (area_Name, father_ID) VALUES ('海淀区', 1), ('浦东新区', 2), ('天河区', 3);

CREATE TABLE zp_County (
    county_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    county_Name TEXT,
    father_ID INTEGER
);
INSERT INTO zp_County (county_Name, father_ID) VALUES ('延庆县', 1), ('崇明县', 2), ('从化县', 3);

CREATE TABLE zp_MinZu (
    mz_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    mz_Name TEXT
);
INSERT INTO zp_MinZu (mz_Name) VALUES ('汉族'), ('回族'), ('满族'), ('蒙古族');

CREATE TABLE zp_Political (
    pol_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    pol_Name TEXT
);
INSERT INTO zp_Political (pol_Name) VALUES ('群众'), ('共青团员'), ('中共党员');

-- Supply and demand lookups: the product types and their sorts, and the two kinds of post.

CREATE TABLE gq_Job (
    t_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    t_Name TEXT
);
INSERT INTO gq_Job (t_Name) VALUES ('电子产品'), ('机械设备'), ('农产品');

CREATE TABLE gq_JobSort (
    sort_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    sort_Name TEXT,
    t_ID INTEGER
);
INSERT INTO gq_JobSort (sort_Name, t_ID) VALUES ('电脑', 1), ('手机', 1), ('机床', 2), ('粮食', 3);

CREATE TABLE gq_SupplyType (
    st_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    st_Name TEXT
);
INSERT INTO gq_SupplyType (st_Name) VALUES ('供应'), ('求购');
