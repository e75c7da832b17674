/*
 * Declares the enums and plain data structs shared under the DoubleRaschel namespace and holds no
 * logic. Each enum takes integer values from 0 in declaration order, so inserting or reordering
 * members changes the number behind every later member.
 */
namespace DoubleRaschel {
    public enum BarFace
    {
        FaceFront,
        FacePile,
        FaceBack
    }

    public enum BarType
    {
        BarTricot,
        BarRaschel,
        BarPile,
        BarJacquard,
        BarGroup
    }

    /// <summary>
    /// A value type, so assigning a Course or reading it from an array gives a copy, and changing
    /// that copy leaves the source unchanged. Its fields default to 0 and false.
    /// </summary>
    public struct Course
    {
        public int y;
        public int x1;
        public int x2;
        public bool isLoop;
        public bool isSharding;
        public bool isForce;
        public bool isRaise;
        public int runin;
        public int defmmrack;
        public int mmarack;
    }

    public enum HEAD_TYPE
    {
        L_HEAD,
        O_HEAD,
        R_HEAD,
        NO_HEAD
    }

    public enum OCTOPUS_TYPE
    {
        FRONT,
        BACK,
        PILE_FRONT,
        PILE_BACK
    }

    public enum ProjectType
    {
        ProjectTricot,
        ProjectDoubleRaschel
    }

    /// <summary>
    /// Also a value type, with the same copy-on-assignment and zero/false defaults as Course.
    /// </summary>
    public struct Threading
    {
        public bool type;
        public int count;
        public int yarnIndex;
        public bool transparent;
    }

    public enum YarnMaterial
    {
        YarnMaterial_None,
        YarnMaterial_P,
        YarnMaterial_N,
        YarnMaterial_Spandex,
        YarnMaterial_Cotton
    }

    public enum YarnType
    {
        YarnType_None,
        YarnType_SD,
        YarnType_FD,
        YarnType_CD,
        YarnType_SPK,
        YarnType_BRT,
        YarnType_PDD,
        YarnType_SDY,
        YarnType_AMT
    }
}
