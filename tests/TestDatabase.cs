namespace RalleLor.TMS.CommonLibrary.Tests
{
    using System;

    public static class TestDatabase
    {
        /// <summary>
        /// The database of db/start, unless TMS_TEST_CONSTRING names another.
        /// </summary>
        public static readonly string ConString = Environment.GetEnvironmentVariable("TMS_TEST_CONSTRING")
            ?? "Server=127.0.0.1;Port=3306;Database=tms;Uid=tms;Pwd=tms;";
    }
}
