create table AppParameter
(
	BranchKey varchar(50),
	ParaID varchar(50),
	ParaDesc varchar(50),
	ParaValue varchar(10)
);
