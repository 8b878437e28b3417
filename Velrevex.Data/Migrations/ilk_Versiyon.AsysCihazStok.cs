namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class ilk_Versiyon : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(ilk_Versiyon));
        
        string IMigrationMetadata.Id
        {
            get { return "201805050352450_ilk Versiyon"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        public override void Up()
        {
            CreateTable(
                "asys.tbl_hareket_turu",
                c => new
                    {
                        hrkt_trur_id = c.Int(nullable: false, identity: true),
                        hrkt_trur_kod = c.Int(nullable: false),
                        hrkt_trur_ad = c.String(),
                        hrkt_trur_tur = c.Int(nullable: false),
                        hrkt_trur_sra = c.Int(),
                        hrkt_trur_btsld = c.DateTime(nullable: false),
                        hrkt_trur_vrsyn = c.Boolean(),
                    })
                .PrimaryKey(t => t.hrkt_trur_id);
            
            CreateTable(
                "asys.tbl_hareket_varyant",
                c => new
                    {
                        hrkt_vrynt_id = c.Int(nullable: false, identity: true),
                        hrkt_vrynt_trur_id = c.Int(nullable: false),
                        hrkt_vrynt_kod = c.Int(nullable: false),
                        hrkt_vrynt_ad = c.String(nullable: false),
                        hrkt_vrynt_trur_id1 = c.Int(),
                        hrkt_vrynt_orjntd = c.Boolean(nullable: false),
                        hrkt_vrynt_pstn = c.Int(),
                        hrkt_vrynt_bgnln_hd_hrk_erm = c.Int(nullable: false),
                        hrkt_vrynt_gnlln_hd_hrk_erm = c.Int(nullable: false),
                        hrkt_vrynt_btsld = c.DateTime(nullable: false),
                        hrkt_vrynt_vrsyn = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.hrkt_vrynt_id)
                .ForeignKey("asys.tbl_hareket_turu", t => t.hrkt_vrynt_trur_id)
                .Index(t => t.hrkt_vrynt_trur_id);
            
            CreateTable(
                "asys.tbl_cmlk_tnm_grb",
                c => new
                    {
                        cmlk_tnm_grb_id = c.Int(nullable: false, identity: true),
                        cmlk_tnm_grb_cmlk_id = c.Int(nullable: false),
                        cmlk_tnm_grb_grp_nm = c.Int(nullable: false),
                        cmlk_tnm_grb_bsln = c.String(nullable: false, maxLength: 50),
                        cmlk_tnm_grb_kstk = c.Int(nullable: false),
                        cmlk_tnm_bslme_dnm = c.Int(nullable: false),
                        cmlk_tnm_grb_smr = c.DateTime(nullable: false),
                        cmlk_tnm_grb_zmn = c.DateTime(nullable: false),
                        cmlk_tnm_grb_mrk = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.cmlk_tnm_grb_id);
            
            CreateTable(
                "asys.tbl_internal_modul",
                c => new
                    {
                        in_mdl_id = c.Int(nullable: false, identity: true),
                        in_mdl_uygl = c.Int(nullable: false),
                        in_mdl_uygl_mdl = c.Int(nullable: false),
                        in_mdl_sira = c.Int(nullable: false),
                        in_mdl_usr = c.String(nullable: false, maxLength: 50),
                        in_mdl_lct = c.String(nullable: false, maxLength: 50),
                        in_mdl_smr = c.DateTime(nullable: false),
                        in_mdl_zmn = c.DateTime(nullable: false),
                        in_mdl_mrk = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.in_mdl_id);
            
            CreateTable(
                "asys.tbl_organizasyon_finansal_ayarlar",
                c => new
                    {
                        orgnzyn_fnnsl_ayrlr_id = c.Int(nullable: false, identity: true),
                        orgnzyn_fnnsl_ayrlr_rfrns_id = c.Int(nullable: false),
                        orgnzyn_fnnsl_ayrlr_dvz_kd = c.Int(nullable: false),
                        orgnzyn_fnnsl_ayrlr_dvz_dnm = c.Decimal(nullable: false, precision: 18, scale: 2),
                        orgnzyn_fnnsl_ayrlr_stn_kd = c.Int(nullable: false),
                        orgnzyn_fnnsl_ayrlr_stn_dnm = c.Decimal(nullable: false, precision: 18, scale: 2),
                        orgnzyn_fnnsl_ayrlr_vdTMp = c.Int(nullable: false),
                        orgnzyn_fnnsl_ayrlr_slTMp = c.Int(nullable: false),
                        orgnzyn_fnnsl_ayrlr_slfvTMp = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.orgnzyn_fnnsl_ayrlr_id)
                .ForeignKey("asys.tbl_cmlk_tnm_grb", t => t.orgnzyn_fnnsl_ayrlr_rfrns_id, cascadeDelete: true)
                .Index(t => t.orgnzyn_fnnsl_ayrlr_rfrns_id);
            
            CreateTable(
                "asys.tbl_malzeme",
                c => new
                    {
                        mlz_id = c.Int(nullable: false, identity: true),
                        mlz_kod = c.Int(nullable: false),
                        mlz_ad = c.String(nullable: false, maxLength: 50),
                        mlz_kdv = c.Int(nullable: false),
                        mlz_yn_nds = c.Int(nullable: false),
                        mlz_tpll = c.Int(nullable: false),
                        mlz_gmr = c.DateTime(nullable: false),
                        mlz_zmn = c.DateTime(nullable: false),
                        mlz_mrk = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.mlz_id);
            
            CreateTable(
                "asys.tbl_cmlk_tnm",
                c => new
                    {
                        cmlk_tnm_id = c.Int(nullable: false, identity: true),
                        cmlk_tnm_grb_nm = c.Int(nullable: false),
                        cmlk_tnm_kd = c.Int(nullable: false),
                        cmlk_tnm_ad = c.String(nullable: false, maxLength: 50),
                        cmlk_tnm_sra = c.Int(nullable: false),
                        cmlk_tnm_st = c.DateTime(nullable: false),
                        cmlk_tnm_sn = c.DateTime(nullable: false),
                        cmlk_tnm_d = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.cmlk_tnm_id);
            
            CreateTable(
                "asys.tbl_cihaz_donanim_bilgi",
                c => new
                    {
                        Cihaz_Donanim_Bilgi_ID = c.Int(nullable: false, identity: true),
                        Cihaz_Donanim_Bilgi_Seri_No = c.String(maxLength: 50),
                        Cihaz_Donanim_Bilgi_Imei_No = c.String(maxLength: 50),
                        Cihaz_Donanim_Bilgi_Sim_No = c.String(maxLength: 12),
                        Cihaz_Donanim_Bilgi_Bagli_Cihaz_Fiziki_Adres = c.String(maxLength: 17),
                    })
                .PrimaryKey(t => t.Cihaz_Donanim_Bilgi_ID);
            
            CreateTable(
                "asys.tbl_cihaz_listesi",
                c => new
                    {
                        cihz_id = c.Int(nullable: false, identity: true),
                        cihz_kod = c.Int(nullable: false),
                        cihz_eml = c.String(maxLength: 50),
                        cihz_tkn = c.String(maxLength: 50),
                        cihz_fzk_adr = c.String(nullable: false, maxLength: 50),
                        cihz_tur = c.Int(nullable: false),
                        cihz_alt_tyn = c.Int(nullable: false),
                        cihz_prnt = c.Boolean(),
                        cihz_prnt_ctgr = c.Int(),
                        cihz_dyln = c.Int(),
                        cihz_ctgr_kgt_cn = c.Boolean(nullable: false),
                        cihz_arytrf = c.Boolean(nullable: false),
                        cihz_ramkod_oku = c.Boolean(nullable: false),
                        cihz_bl_rk_kdlm = c.Boolean(),
                        cihz_tekilpik = c.String(nullable: false, maxLength: 50),
                        cihz_sktk = c.String(maxLength: 50),
                        cihz_lct = c.String(nullable: false, maxLength: 50),
                        cihz_usr = c.String(nullable: false, maxLength: 50),
                        cihz_smr = c.DateTime(nullable: false),
                        cihz_zmn = c.DateTime(nullable: false),
                        cihz_mrk = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.cihz_id);
            
            CreateTable(
                "asys.tbl_cihaz_transfer_durumu",
                c => new
                    {
                        CHZ_TRNSF_DRM_ID = c.Int(nullable: false, identity: true),
                        CHZ_TRNSF_DRM_DRM = c.Int(nullable: false),
                        CHZ_TRNSF_DRM_DRM_DTY = c.DateTime(nullable: false),
                        CHZ_TRNSF_DRM_BTRY_SVYSY = c.Int(),
                    })
                .PrimaryKey(t => t.CHZ_TRNSF_DRM_ID);
            
            CreateTable(
                "asys.tbl_cihaz_veri_alimi",
                c => new
                    {
                        Cihaz_Veri_Alimi_ID = c.Int(nullable: false, identity: true),
                        Cihaz_Veri_Alimi_Sekron_ID = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Cihaz_Veri_Alimi_ID);
            
            CreateTable(
                "asys.tbl_cihaz_yonetim_bilgileri",
                c => new
                    {
                        Cihaz_Yonetim_Bilgi_ID = c.Int(nullable: false, identity: true),
                        Cihaz_Yonetim_Bilgi_Cihaz_Sahip_Yetki_Tipi = c.Int(),
                        Cihaz_Yonetim_Bilgi_Cihaz_Oduncmu = c.String(maxLength: 4),
                        Cihaz_Yonetim_Bilgi_Cihaz_Odunc_Alan_Personel = c.String(maxLength: 10),
                    })
                .PrimaryKey(t => t.Cihaz_Yonetim_Bilgi_ID);
            
            CreateTable(
                "asys.tbl_cihaz_yorum_detay_bilgi",
                c => new
                    {
                        Cihaz_Yorum_Detay_Bilgi_ID = c.Int(nullable: false, identity: true),
                        Cihaz_Yorum_Detay_Bilgi_Kullanici = c.String(maxLength: 6),
                        Cihaz_Yorum_Detay_Bilgi_Yorumlar = c.String(),
                    })
                .PrimaryKey(t => t.Cihaz_Yorum_Detay_Bilgi_ID);
            
            CreateTable(
                "asys.tbl_org_cmkt_hrkt_dty",
                c => new
                    {
                        org_cmkt_hrkt_dty_id = c.Int(nullable: false, identity: true),
                        org_cmkt_hrkt_dty_efct_org_cmkt = c.Int(nullable: false),
                        org_cmkt_hrkt_dty_efct_org_har_id = c.Int(nullable: false),
                        org_cmkt_hrkt_dty_hrkt_trur = c.Int(nullable: false),
                        org_cmkt_hrkt_dty_hrkt_trur_vrynt = c.Int(nullable: false),
                        org_cmkt_hrkt_dty_mlktbyt = c.Int(nullable: false),
                        org_cmkt_hrkt_dty_ktgr_kod1 = c.Int(),
                        org_cmkt_hrkt_dty_ktgr_kod2 = c.Int(),
                        org_cmkt_hrkt_dty_rfns_kod1 = c.Int(),
                        org_cmkt_hrkt_dty_rfns_kod2 = c.Int(),
                        org_cmkt_hrkt_dty_hrkt_btrh = c.DateTime(nullable: false),
                        org_cmkt_hrkt_dty_smr = c.DateTime(nullable: false),
                        org_cmkt_hrkt_dty_zmn = c.DateTime(nullable: false),
                        org_cmkt_hrkt_dty_mrk = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.org_cmkt_hrkt_dty_id)
                .ForeignKey("asys.tbl_organizasyon_finansal_ayarlar", t => t.org_cmkt_hrkt_dty_efct_org_cmkt)
                .Index(t => t.org_cmkt_hrkt_dty_efct_org_cmkt);
            
            CreateTable(
                "asys.tbl_mobil_ekran",
                c => new
                    {
                        mbl_krn_id = c.Int(nullable: false, identity: true),
                        mbl_krn_mdl_bgl_id = c.Int(nullable: false),
                        mbl_krn_kd = c.Int(nullable: false),
                        mbl_krn_aktf = c.Boolean(nullable: false),
                        mbl_krn_grsl = c.Boolean(nullable: false),
                        mbl_krn_kstk_bglsi = c.Int(nullable: false),
                        mbl_krn_ctgr_kstk_bglsi = c.Int(nullable: false),
                        mbl_krn_drm = c.Int(nullable: false),
                        mbl_krn_trck_ekrn = c.Boolean(),
                        mbl_krn_nfc_ekrn = c.Boolean(),
                        mbl_krn_shrtm_ekrn = c.Boolean(),
                        mbl_krn_plyl_ekrn = c.Boolean(),
                        mbl_krn_alm_ekrn = c.Boolean(),
                    })
                .PrimaryKey(t => t.mbl_krn_id)
                .ForeignKey("asys.tbl_internal_modul", t => t.mbl_krn_mdl_bgl_id, cascadeDelete: true)
                .Index(t => t.mbl_krn_mdl_bgl_id);
            
            CreateTable(
                "asys.tbl_stok_hareket",
                c => new
                    {
                        stk_hrkt_id = c.Int(nullable: false, identity: true),
                        stk_hrkt_cihz_id = c.Int(nullable: false),
                        stk_hrkt_trur_id = c.Int(nullable: false),
                        stk_hrkt_vrynt_id = c.Int(nullable: false),
                        stk_hrkt_mlz_id = c.Int(nullable: false),
                        stk_hrkt_ack = c.String(),
                        stk_hrkt_ktgr_kod1 = c.Int(),
                        stk_hrkt_ktgr_ad1 = c.String(),
                        stk_hrkt_ktgr_kod2 = c.Int(),
                        stk_hrkt_ktgr_ad2 = c.String(),
                        stk_hrkt_rfns_kod1 = c.Int(),
                        stk_hrkt_rfns_kod2 = c.Int(),
                        stk_hrkt_mkr = c.Int(nullable: false),
                        stk_hrkt_brm = c.Int(nullable: false),
                        stk_hrkt_sra = c.Int(),
                        stk_hrkt_smr = c.DateTime(nullable: false),
                        stk_hrkt_mrk = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.stk_hrkt_id);
            
            CreateTable(
                "asys.tbl_ktgr_tnm",
                c => new
                    {
                        ktgr_tnm_id = c.Int(nullable: false, identity: true),
                        ktgr_tnm_ad = c.String(nullable: false),
                        ktgr_tnm_ack = c.String(),
                        ktgr_tnm_aktf = c.Boolean(nullable: false),
                        ktgr_tnm_kd = c.Int(nullable: false),
                        ktgr_tnm_sra = c.Int(),
                        ktgr_tnm_smr = c.DateTime(nullable: false),
                        ktgr_tnm_mrk = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ktgr_tnm_id);
            
            CreateTable(
                "asys.tbl_rfns_tnm",
                c => new
                    {
                        rfns_tnm_id = c.Int(nullable: false, identity: true),
                        rfns_tnm_ad = c.String(nullable: false),
                        rfns_tnm_ack = c.String(),
                        rfns_tnm_aktf = c.Boolean(nullable: false),
                        rfns_tnm_kd = c.Int(nullable: false),
                        rfns_tnm_sra = c.Int(),
                        rfns_tnm_smr = c.DateTime(nullable: false),
                        rfns_tnm_mrk = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.rfns_tnm_id);
            
            CreateTable(
                "asys.tbl_cihaz_ayar",
                c => new
                    {
                        chz_ayr_id = c.Int(nullable: false, identity: true),
                        chz_ayr_prm1 = c.Int(),
                        chz_ayr_prm2 = c.Int(),
                        chz_ayr_prm3 = c.Int(),
                        chz_ayr_prm4 = c.Int(),
                        chz_ayr_prm5 = c.Int(),
                        chz_ayr_prm6 = c.Int(),
                        chz_ayr_prm7 = c.Int(),
                        chz_ayr_prm8 = c.Int(),
                        chz_ayr_ad = c.String(nullable: false),
                        chz_ayr_ack = c.String(),
                        chz_ayr_aktf = c.Boolean(nullable: false),
                        chz_ayr_kd = c.Int(nullable: false),
                        chz_ayr_sra = c.Int(),
                        chz_ayr_smr = c.DateTime(nullable: false),
                        chz_ayr_mrk = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.chz_ayr_id);
            
            CreateTable(
                "asys.tbl_mobil_menu",
                c => new
                    {
                        mbl_mnu_id = c.Int(nullable: false, identity: true),
                        mbl_mnu_ekrn_id = c.Int(nullable: false),
                        mbl_mnu_kd = c.Int(nullable: false),
                        mbl_mnu_grsl = c.Boolean(nullable: false),
                        mbl_mnu_ad = c.String(nullable: false),
                        mbl_mnu_ack = c.String(),
                        mbl_mnu_aktf = c.Boolean(nullable: false),
                        mbl_mnu_tur = c.Int(nullable: false),
                        mbl_mnu_sra = c.Int(),
                        mbl_mnu_smr = c.DateTime(nullable: false),
                        mbl_mnu_mrk = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.mbl_mnu_id);
            
            CreateTable(
                "asys.tbl_cihaz_yetki",
                c => new
                    {
                        chz_ytk_id = c.Int(nullable: false, identity: true),
                        chz_ytk_cihz_id = c.Int(nullable: false),
                        chz_ytk_mdl_id = c.Int(nullable: false),
                        chz_ytk_tur = c.Int(nullable: false),
                        chz_ytk_sra = c.Int(),
                        chz_ytk_smr = c.DateTime(nullable: false),
                        chz_ytk_mrk = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.chz_ytk_id);
            
            CreateTable(
                "asys.tbl_cihaz_grup",
                c => new
                    {
                        chz_grp_id = c.Int(nullable: false, identity: true),
                        chz_grp_cihz_id = c.Int(),
                        chz_grp_grp_id = c.Int(),
                        chz_grp_smr = c.DateTime(nullable: false),
                        chz_grp_mrk = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.chz_grp_id);
            
            CreateTable(
                "asys.tbl_brm_tnm",
                c => new
                    {
                        brm_tnm_id = c.Int(nullable: false, identity: true),
                        brm_tnm_ad = c.String(nullable: false),
                        brm_tnm_ack = c.String(),
                        brm_tnm_aktf = c.Boolean(nullable: false),
                        brm_tnm_kd = c.Int(nullable: false),
                        brm_tnm_sra = c.Int(),
                        brm_tnm_smr = c.DateTime(nullable: false),
                        brm_tnm_mrk = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.brm_tnm_id);
            
        }
        
        public override void Down()
        {
            DropForeignKey("asys.tbl_mobil_ekran", "mbl_krn_mdl_bgl_id", "asys.tbl_internal_modul");
            DropForeignKey("asys.tbl_org_cmkt_hrkt_dty", "org_cmkt_hrkt_dty_efct_org_cmkt", "asys.tbl_organizasyon_finansal_ayarlar");
            DropForeignKey("asys.tbl_organizasyon_finansal_ayarlar", "orgnzyn_fnnsl_ayrlr_rfrns_id", "asys.tbl_cmlk_tnm_grb");
            DropForeignKey("asys.tbl_hareket_varyant", "hrkt_vrynt_trur_id", "asys.tbl_hareket_turu");
            DropIndex("asys.tbl_mobil_ekran", new[] { "mbl_krn_mdl_bgl_id" });
            DropIndex("asys.tbl_org_cmkt_hrkt_dty", new[] { "org_cmkt_hrkt_dty_efct_org_cmkt" });
            DropIndex("asys.tbl_organizasyon_finansal_ayarlar", new[] { "orgnzyn_fnnsl_ayrlr_rfrns_id" });
            DropIndex("asys.tbl_hareket_varyant", new[] { "hrkt_vrynt_trur_id" });
            DropTable("asys.tbl_brm_tnm");
            DropTable("asys.tbl_cihaz_grup");
            DropTable("asys.tbl_cihaz_yetki");
            DropTable("asys.tbl_mobil_menu");
            DropTable("asys.tbl_cihaz_ayar");
            DropTable("asys.tbl_rfns_tnm");
            DropTable("asys.tbl_ktgr_tnm");
            DropTable("asys.tbl_stok_hareket");
            DropTable("asys.tbl_mobil_ekran");
            DropTable("asys.tbl_org_cmkt_hrkt_dty");
            DropTable("asys.tbl_cihaz_yorum_detay_bilgi");
            DropTable("asys.tbl_cihaz_yonetim_bilgileri");
            DropTable("asys.tbl_cihaz_veri_alimi");
            DropTable("asys.tbl_cihaz_transfer_durumu");
            DropTable("asys.tbl_cihaz_listesi");
            DropTable("asys.tbl_cihaz_donanim_bilgi");
            DropTable("asys.tbl_cmlk_tnm");
            DropTable("asys.tbl_malzeme");
            DropTable("asys.tbl_organizasyon_finansal_ayarlar");
            DropTable("asys.tbl_internal_modul");
            DropTable("asys.tbl_cmlk_tnm_grb");
            DropTable("asys.tbl_hareket_varyant");
            DropTable("asys.tbl_hareket_turu");
        }
    }
}
